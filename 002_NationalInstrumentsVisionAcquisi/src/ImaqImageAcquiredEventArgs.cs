using System;
using System.ComponentModel;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Represent the event data passed back from the SnapImageCompleted and GrabImageCompleted events of the <see cref="ImaqSession"/> class.
    /// </summary>
    public class ImaqImageAcquiredEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The image the acquisition wrote into; it is set even when the acquisition failed.
        /// </summary>
        private VisionImage _image;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImaqImageAcquiredEventArgs"/> class.
        /// </summary>
        /// <param name="error">A <see cref="T:System.Exception"></see> representing an error that occurred during the acquisition, or null if no error occurred.</param>
        /// <param name="cancelled">A value indicating whether the asynchronous operation was canceled.</param>
        /// <param name="userState">The optional user-supplied state object passed to the asynchronous method.</param>
        /// <param name="image">The acquired image.</param>
        public ImaqImageAcquiredEventArgs(Exception error, bool cancelled, object userState, VisionImage image)
            : base(error, cancelled, userState)
        {
            _image = image;
        }

        /// <summary>
        /// Gets the acquired image.
        /// </summary>
        public VisionImage Image
        {
            get { return _image; }
        }
    }
}
