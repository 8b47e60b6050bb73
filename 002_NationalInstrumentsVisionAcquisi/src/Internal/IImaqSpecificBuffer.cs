/*
 * Describes a disposable buffer that exposes its pixel type, a raw IntPtr, row width and pixel
 * size, and can be turned into either a VisionImage or a PixelValue2D.
 */
using System;

namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    internal interface IImaqSpecificBuffer : IDisposable
    {
        ImageType ImageType
        {
            get;
        }
        IntPtr Buffer
        {
            get;
        }
        int RowPixels
        {
            get;
        }
        int BytesPerPixel
        {
            get;
        }
        VisionImage ToImage();
        PixelValue2D ToPixelArray();
    }
}
