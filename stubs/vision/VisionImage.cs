// Stand-in for the maker's VisionImage: a managed owner of the native image that
// stubs/imaq/image.h defines and the native stand-ins read and write.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using NationalInstruments.Vision.Internal;

[assembly: InternalsVisibleTo("NationalInstruments.Vision.Acquisition.Imaq")]

namespace NationalInstruments.Vision
{
    /// <summary>
    /// An image of one pixel type with a border of extra pixels around it. The native image is
    /// allocated at construction and freed at Dispose.
    /// </summary>
    public sealed unsafe class VisionImage : IDisposable
    {
        private const int DefaultBorder = 3;

        /// <summary>
        /// The native Image of image.h, passed as is to the native calls.
        /// </summary>
        internal IntPtr _image;

        public VisionImage()
            : this(ImageType.U8, DefaultBorder)
        {
        }

        public VisionImage(ImageType type, int borderSize)
        {
            _image = Marshal.AllocHGlobal(sizeof(NativeImage));
            *Native = new NativeImage();
            Allocate(type, 0, 0, borderSize);
        }

        public ImageType Type
        {
            get { return Native->Type; }
            set { Allocate(value, Width, Height, BorderWidth); }
        }

        public int Width
        {
            get { return Native->Width; }
        }

        public int Height
        {
            get { return Native->Height; }
        }

        public int BorderWidth
        {
            get { return Native->Border; }
            set { Allocate(Type, Width, Height, value); }
        }

        /// <summary>
        /// Like setting Type or BorderWidth, this replaces the pixels with zeros.
        /// </summary>
        public void SetSize(int width, int height)
        {
            Allocate(Type, width, height, BorderWidth);
        }

        public PixelValue2D ImageToArray()
        {
            Array pixels = Array.CreateInstance(PixelTypes.ElementOf(Type), Height, Width);
            Copy(pixels, false);
            return new PixelValue2D(pixels);
        }

        /// <summary>
        /// Takes the array's type and size, then its pixels.
        /// </summary>
        public void ArrayToImage(PixelValue2D pixelArray)
        {
            Array pixels = pixelArray.Pixels;
            Allocate(pixelArray.PixelType, pixels.GetLength(1), pixels.GetLength(0), BorderWidth);
            Copy(pixels, true);
        }

        public void Dispose()
        {
            if (_image == IntPtr.Zero) return;

            if (Native->External == 0) Marshal.FreeHGlobal(Native->Pixels);
            Marshal.FreeHGlobal(_image);
            _image = IntPtr.Zero;
        }

        private NativeImage* Native
        {
            get { return (NativeImage*)_image; }
        }

        private void Allocate(ImageType type, int width, int height, int border)
        {
            NativeImage* image = Native;
            if (image->External == 0) Marshal.FreeHGlobal(image->Pixels);

            image->Type = type;
            image->Width = width;
            image->Height = height;
            image->Border = border;
            image->LineWidth = width + 2 * border;
            long size = (long)image->LineWidth * (height + 2 * border) * PixelTypes.BytesPerPixel(type);
            image->Pixels = Marshal.AllocHGlobal(new IntPtr(size));
            image->External = 0;
            for (long i = 0; i < size; i++) ((byte*)image->Pixels)[i] = 0;
        }

        /// <summary>
        /// Copies Height rows of Width pixels between the array and the image, which steps rows by
        /// LineWidth and starts inside its border.
        /// </summary>
        private void Copy(Array pixels, bool toImage)
        {
            int bytesPerPixel = PixelTypes.BytesPerPixel(Type);
            int rowBytes = Width * bytesPerPixel;
            int lineBytes = Native->LineWidth * bytesPerPixel;
            byte* first = (byte*)Native->Pixels + (Native->Border * Native->LineWidth + Native->Border) * bytesPerPixel;
            GCHandle handle = GCHandle.Alloc(pixels, GCHandleType.Pinned);
            try
            {
                byte* array = (byte*)handle.AddrOfPinnedObject();
                for (int row = 0; row < Height; row++)
                {
                    if (toImage)
                        Buffer.MemoryCopy(array + row * rowBytes, first + row * lineBytes, rowBytes, rowBytes);
                    else
                        Buffer.MemoryCopy(first + row * lineBytes, array + row * rowBytes, rowBytes, rowBytes);
                }
            }
            finally
            {
                handle.Free();
            }
        }
    }
}

namespace NationalInstruments.Vision.Internal
{
    /// <summary>
    /// Field for field the Image struct of stubs/imaq/image.h. Pixels is one malloc block, which
    /// is what Marshal.AllocHGlobal returns here, so native and managed code may free each
    /// other's blocks.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct NativeImage
    {
        public ImageType Type;
        public int Width;
        public int Height;
        public int Border;
        public int LineWidth;
        public int External;
        public IntPtr Pixels;
    }
}
