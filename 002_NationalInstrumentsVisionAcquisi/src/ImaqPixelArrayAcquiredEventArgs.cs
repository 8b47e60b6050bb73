using System;
using System.ComponentModel;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represent the event data passed back from the SnapPixelArrayCompleted and GrabPixelArrayCompleted events of the <see cref="ImaqSession"/> class.
    /// </summary>
    public class ImaqPixelArrayAcquiredEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The pixel array the acquisition wrote into; it is set even when the acquisition failed.
        /// </summary>
        private PixelValue2D _pixelArray;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqPixelArrayAcquiredEventArgs"/> class.
        /// </summary>
        /// <param name="error">A <see cref="T:System.Exception"></see> representing an error that occurred during the acquisition, or null if no error occurred.</param>
        /// <param name="cancelled">A value indicating whether the asynchronous operation was canceled.</param>
        /// <param name="userState">The optional user-supplied state object passed to the asynchronous method.</param>
        /// <param name="pixelArray">The acquired pixel array.</param>
        public ImaqPixelArrayAcquiredEventArgs(Exception error, bool cancelled, object userState, PixelValue2D pixelArray)
            : base(error, cancelled, userState)
        {
            _pixelArray = pixelArray;
        }

        /// <summary>
        /// Gets the acquired pixel array.
        /// </summary>
        public PixelValue2D PixelArray
        {
            get { return _pixelArray; }
        }
    }
}
