/*
 * Prepares VisionImage and PixelValue2D targets and exposes PixelValue2D arrays to native code.
 * The CreateImage and CreatePixelArray overloads funnel into one worker each, which reuses a
 * caller-supplied object or makes a new one. The pixel-array helpers all switch on PixelType over
 * the same eight image types and throw for any other type, so adding a type means updating every
 * switch. The two byte-array helpers treat the first zero byte as the end of the data.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

using NationalInstruments.Vision;
using NationalInstruments.Vision.Internal;

namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    internal static class Utilities
    {
        public static VisionImage CreateImage(int height, int width, ImageType imageType)
        {
            // Passing null makes the worker allocate a fresh VisionImage.
            return CreateImage(null, height, width, imageType);
        }
        public static VisionImage CreateImage(VisionImage image, RectangleContour roi, ImageType imageType)
        {
            // The ROI's height and width are cast to int, dropping any fractional part, and are
            // passed height first to match the worker's parameter order.
            return CreateImage(image, (int)roi.Height, (int)roi.Width, imageType);
        }
        /// <summary>
        /// A non-null image is resized and retyped in place and the same instance is returned, so
        /// the caller's object changes.
        /// </summary>
        public static VisionImage CreateImage(VisionImage image, int height, int width, ImageType imageType)
        {
            if (image == null)
            {
                image = new VisionImage();
            }

            // SetSize takes width before height, the reverse of this method's parameters.
            image.SetSize(width, height);

            // The type is assigned only when it differs, so an image already of the right type is
            // left as is.
            if (image.Type != imageType)
            {
                image.Type = imageType;
            }

            return image;
        }

        public static PixelValue2D CreatePixelArray(int height, int width, ImageType imageType)
        {
            return CreatePixelArray(null, height, width, imageType);
        }
        public static PixelValue2D CreatePixelArray(PixelValue2D pixelArray, RectangleContour roi, ImageType imageType)
        {
            return CreatePixelArray(pixelArray, (int)roi.Height, (int)roi.Width, imageType);
        }
        /// <summary>
        /// A non-null pixelArray is returned as is; height, width and imageType are used only when
        /// a new array has to be allocated.
        /// </summary>
        public static PixelValue2D CreatePixelArray(PixelValue2D pixelArray, int height, int width, ImageType imageType)
        {
            if (pixelArray == null)
            {
                switch (imageType)
                {
                    case ImageType.U8:
                        // Arrays are shaped [height, width], so dimension 0 counts rows and
                        // dimension 1 counts pixels per row, which is what GetHeight and
                        // GetRowPixels read.
                        return new PixelValue2D(new byte[height, width]);
                    case ImageType.U16:
                        return new PixelValue2D(new UInt16[height, width]);
                    case ImageType.I16:
                        return new PixelValue2D(new Int16[height, width]);
                    case ImageType.Single:
                        return new PixelValue2D(new float[height, width]);
                    case ImageType.Complex:
                        return new PixelValue2D(new Complex[height, width]);
                    case ImageType.Rgb32:
                        return new PixelValue2D(new Rgb32Value[height, width]);
                    case ImageType.RgbU64:
                        return new PixelValue2D(new RgbU64Value[height, width]);
                    case ImageType.Hsl32:
                        return new PixelValue2D(new Hsl32Value[height, width]);
                    default:
                        throw ExceptionBuilder.UnknownPixelType();
                }
            }

            return pixelArray;
        }

        /// <summary>
        /// Pins the typed backing array so the garbage collector cannot move it while native code
        /// uses its address (AddrOfPinnedObject). The caller owns the returned handle and must call
        /// Free to unpin the array.
        /// </summary>
        public static GCHandle CreatePixelArrayHandle(PixelValue2D pixelArray)
        {
            GCHandle arrayHandle;

            switch (pixelArray.PixelType)
            {
                case ImageType.U8:
                    arrayHandle = GCHandle.Alloc(pixelArray.U8, GCHandleType.Pinned);
                    break;
                case ImageType.U16:
                    arrayHandle = GCHandle.Alloc(pixelArray.U16, GCHandleType.Pinned);
                    break;
                case ImageType.I16:
                    arrayHandle = GCHandle.Alloc(pixelArray.I16, GCHandleType.Pinned);
                    break;
                case ImageType.Single:
                    arrayHandle = GCHandle.Alloc(pixelArray.Single, GCHandleType.Pinned);
                    break;
                case ImageType.Complex:
                    arrayHandle = GCHandle.Alloc(pixelArray.Complex, GCHandleType.Pinned);
                    break;
                case ImageType.Rgb32:
                    arrayHandle = GCHandle.Alloc(pixelArray.Rgb32, GCHandleType.Pinned);
                    break;
                case ImageType.RgbU64:
                    arrayHandle = GCHandle.Alloc(pixelArray.RgbU64, GCHandleType.Pinned);
                    break;
                case ImageType.Hsl32:
                    arrayHandle = GCHandle.Alloc(pixelArray.Hsl32, GCHandleType.Pinned);
                    break;
                default:
                    throw ExceptionBuilder.UnknownPixelType();
            }

            return arrayHandle;
        }

        /// <summary>
        /// GetLength(0) is the row count; for a byte[480, 640] array this returns 480.
        /// </summary>
        public static uint GetHeight(PixelValue2D pixelArray)
        {
            switch (pixelArray.PixelType)
            {
                case ImageType.U8:
                    return (uint)pixelArray.U8.GetLength(0);
                case ImageType.U16:
                    return (uint)pixelArray.U16.GetLength(0);
                case ImageType.I16:
                    return (uint)pixelArray.I16.GetLength(0);
                case ImageType.Single:
                    return (uint)pixelArray.Single.GetLength(0);
                case ImageType.Complex:
                    return (uint)pixelArray.Complex.GetLength(0);
                case ImageType.Rgb32:
                    return (uint)pixelArray.Rgb32.GetLength(0);
                case ImageType.RgbU64:
                    return (uint)pixelArray.RgbU64.GetLength(0);
                case ImageType.Hsl32:
                    return (uint)pixelArray.Hsl32.GetLength(0);
                default:
                    throw ExceptionBuilder.UnknownPixelType();
            }
        }
        /// <summary>
        /// GetLength(1) is the pixels per row; for a byte[480, 640] array this returns 640.
        /// </summary>
        public static uint GetRowPixels(PixelValue2D pixelArray)
        {
            switch (pixelArray.PixelType)
            {
                case ImageType.U8:
                    return (uint)pixelArray.U8.GetLength(1);
                case ImageType.U16:
                    return (uint)pixelArray.U16.GetLength(1);
                case ImageType.I16:
                    return (uint)pixelArray.I16.GetLength(1);
                case ImageType.Single:
                    return (uint)pixelArray.Single.GetLength(1);
                case ImageType.Complex:
                    return (uint)pixelArray.Complex.GetLength(1);
                case ImageType.Rgb32:
                    return (uint)pixelArray.Rgb32.GetLength(1);
                case ImageType.RgbU64:
                    return (uint)pixelArray.RgbU64.GetLength(1);
                case ImageType.Hsl32:
                    return (uint)pixelArray.Hsl32.GetLength(1);
                default:
                    throw ExceptionBuilder.UnknownPixelType();
            }
        }

        /// <summary>
        /// Decodes with Encoding.Default up to the first zero byte. For the bytes {0x41, 0x42,
        /// 0x00, 0x43}, FindIndex returns 2 and only the first two bytes are decoded.
        /// </summary>
        public static string ByteArrayToString(byte[] bytes)
        {   
            int foundIndex = Array.FindIndex<byte>(bytes, (byte b) => b == 0x00);
            // With no zero byte the whole array is decoded; an empty array gives -1, then a length
            // of 0, then an empty string.
            if(foundIndex == -1)
            {
                foundIndex = bytes.Length;
            }

            return Encoding.Default.GetString(bytes, 0, foundIndex);
        }
        /// <summary>
        /// Returns the bytes before the first zero byte. Only the local parameter is passed by ref
        /// to Array.Resize, so the caller's array variable is not reassigned.
        /// </summary>
        public static byte[] TrimByteArray(byte[] bytes)
        {
            int foundIndex = Array.FindIndex<byte>(bytes, (byte b) => b == 0x00);
            if (foundIndex == -1)
            {
                foundIndex = bytes.Length;
            }

            Array.Resize<byte>(ref bytes, foundIndex);
            return bytes;
        }
    }
}
