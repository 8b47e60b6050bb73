/*
 * Allocates a pixel array sized to the session's height, width and image type, pins it through a
 * GC handle, and exposes its fixed address as Buffer so acquisition can write into it. ToImage
 * copies the pixels into a new VisionImage, while ToPixelArray hands back the same array. Dispose
 * releases the pin.
 */
namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    /// <summary>
    /// Pixel arrays for Imaq VisionImages.
    /// </summary>
#pragma warning disable 0649
    internal class ImaqPixelArrayBuffer : IImaqSpecificBuffer
    {
        private int _border;
        private System.Runtime.InteropServices.GCHandle _handle;
        private System.IntPtr _buffer;
        private ImaqSession _session;
        private PixelValue2D _pixelArray = null;

        internal ImaqPixelArrayBuffer(ImaqSession session, int border)
        {
            _border = border;

            // Dimensions are passed rows first: height, then width.
            _pixelArray = Utilities.CreatePixelArray(session.Height, session.Width, session.ImageType);
            _handle = Utilities.CreatePixelArrayHandle(_pixelArray);
            // AddrOfPinnedObject requires a pinned handle; the address stays valid until Dispose
            // frees it.
            _buffer = _handle.AddrOfPinnedObject();
            _session = session;
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // Checking the array makes a second Dispose do nothing, so the handle is freed only
            // once.
            if (disposing && _pixelArray != null)
            {
                _handle.Free();
                _buffer = System.IntPtr.Zero;
                _pixelArray = null;
            }
        }

        public ImageType ImageType
        {
            get { return _pixelArray.PixelType; }
        }

        public System.IntPtr Buffer
        {
            get { return _buffer; }
        }

        public int RowPixels
        {
            get { return (int)Utilities.GetRowPixels(_pixelArray); }
        }

        public int BytesPerPixel
        {
            get { return _session.BytesPerPixel; }
        }

        public VisionImage ToImage()
        {
            // This copies the image to the output (otherwise we would have to transfer ownership of the PixelArray, which isn't set up)
            VisionImage result = new VisionImage(_pixelArray.PixelType, _border);
            result.ArrayToImage(_pixelArray);
            return result;
        }

        public PixelValue2D ToPixelArray()
        {
            // Returns the pinned array itself, not a copy, so it shares the memory behind Buffer.
            return _pixelArray;
        }
    }
#pragma warning restore 0649
}
