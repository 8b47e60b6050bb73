/*
 * Wraps a VisionImage as an acquisition buffer. The constructor sets the session's
 * acquire-to-system-memory attribute, creates an image matching the session's size and type, and
 * registers it with ImaqBufferManager to get a native pointer and row width. Accessors expose
 * these values, and ToImage returns the same image object. Disposal marks the buffer for release
 * and, when called explicitly, also disposes the image.
 */
namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    using System;

    internal class ImaqVisionImageBuffer : IImaqSpecificBuffer, IDisposable
    {
        private IntPtr _buffer;
        private int _rowPixels;
        private VisionImage _visionImage;

        internal ImaqVisionImageBuffer(ImaqSession session, int border, ImaqBufferLocation location)
        {
            this._buffer = IntPtr.Zero;
            this._visionImage = null;
            // System maps to 1; every other location maps to 0.
            int acquireToSystemMemoryValue = (location == ImaqBufferLocation.System) ? 1 : 0;
            ImaqAttribute attribute = session.Attributes[ImaqStandardAttribute.AcquireToSystemMemory];
            attribute.SetValue(acquireToSystemMemoryValue);
            this._visionImage = Utilities.CreateImage(session.Height, session.Width, session.ImageType);
            this._visionImage.BorderWidth = border;
            // The manager fills _rowPixels through the out parameter.
            this._buffer = NationalInstruments.Vision.Acquisition.Imaq.Internal.ImaqBufferManager.CreateVisionBuffer(session.Handle, this._visionImage, out this._rowPixels);
        }

        ~ImaqVisionImageBuffer()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // Zeroing _buffer afterward means repeated Dispose calls mark the buffer only once.
            if (this._buffer != IntPtr.Zero)
            {
                NationalInstruments.Vision.Acquisition.Imaq.Internal.ImaqBufferManager.MarkDisposeVisionBuffer(this._visionImage);
                this._buffer = IntPtr.Zero;
            }
            // The finalizer path passes false, so it never touches the managed image.
            if (disposing && (this._visionImage != null))
            {
                this._visionImage.Dispose();
                this._visionImage = null;
            }
        }

        public ImageType ImageType
        {
            get
            {
                return this._visionImage.Type;
            }
        }

        public IntPtr Buffer
        {
            get
            {
                return this._buffer;
            }
        }

        public int RowPixels
        {
            get
            {
                return this._rowPixels;
            }
        }

        public int BytesPerPixel
        {
            get
            {
                return ImaqSessionManager.GetBytesPerPixel(this._visionImage);
            }
        }

        /// <summary>
        /// Disposing this buffer also disposes the image returned here.
        /// </summary>
        public VisionImage ToImage()
        {
            return this._visionImage;
        }

        public PixelValue2D ToPixelArray()
        {
            return this._visionImage.ImageToArray();
        }
    }
}
