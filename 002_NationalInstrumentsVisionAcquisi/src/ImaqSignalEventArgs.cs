using System;
using System.ComponentModel;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represent the event data passed back from the SignalEventAcquired event of the <see cref="ImaqSignalEventCollection"/> class.
    /// </summary>
    public class ImaqSignalEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Held as given; a null descriptor is not rejected here.
        /// </summary>
        private ImaqSignalEventDescriptor _descriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqSignalEventArgs"/> class.
        /// </summary>
        /// <param name="error">A <see cref="T:System.Exception"></see> representing an error that occurred when sending the operation, or null if no error occurred.</param>
        /// <param name="cancelled">A value indicating whether the asynchronous operation was canceled.</param>
        /// <param name="userState">The optional user-supplied state object passed to the <see cref="M:System.ComponentModel.AsyncOperation.UserSuppliedState"></see> method.</param>
        /// <param name="descriptor">The descriptor of the event.</param>
        public ImaqSignalEventArgs(Exception error, bool cancelled, object userState, ImaqSignalEventDescriptor descriptor)
            : base(error, cancelled, userState)
        {
            // The cancelled flag passed to the base is always false when raised by the signal
            // event collection.
            _descriptor = descriptor;
        }

        /// <summary>
        /// Gets the descriptor of the signal event acquired.
        /// </summary>
        public ImaqSignalEventDescriptor Descriptor
        {
            get { return _descriptor; }
        }
    }
}
