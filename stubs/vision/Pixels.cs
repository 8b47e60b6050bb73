// Stand-in for the maker's pixel types: ImageType, CalibrationUnit, Complex, Rgb32Value,
// RgbU64Value and Hsl32Value. Values and layouts are those of stubs/imaq/image.h.
using System;
using System.Runtime.InteropServices;

namespace NationalInstruments.Vision
{
    /// <summary>
    /// Pixel type of an image, numbered as the ImageType enum of image.h.
    /// </summary>
    public enum ImageType
    {
        U8 = 0,
        I16 = 1,
        Single = 2,
        Complex = 3,
        Rgb32 = 4,
        Hsl32 = 5,
        RgbU64 = 6,
        U16 = 7
    }

    /// <summary>
    /// Unit of an image's calibration; images here are never calibrated.
    /// </summary>
    public enum CalibrationUnit
    {
        Undefined = 0
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Complex
    {
        public float Real;
        public float Imaginary;
    }

    /// <summary>
    /// One 32-bit color pixel, stored blue first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Rgb32Value
    {
        public byte Blue;
        public byte Green;
        public byte Red;
        public byte Alpha;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct RgbU64Value
    {
        public ushort Blue;
        public ushort Green;
        public ushort Red;
        public ushort Alpha;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Hsl32Value
    {
        public byte Luminance;
        public byte Saturation;
        public byte Hue;
        public byte Alpha;
    }
}

namespace NationalInstruments.Vision.Internal
{
    /// <summary>
    /// Maps each ImageType to its pixel element type; the table is indexed by the enum value.
    /// </summary>
    internal static class PixelTypes
    {
        private static readonly Type[] Elements =
        {
            typeof(byte), typeof(short), typeof(float), typeof(Complex),
            typeof(Rgb32Value), typeof(Hsl32Value), typeof(RgbU64Value), typeof(ushort)
        };

        public static Type ElementOf(ImageType type)
        {
            return Elements[(int)type];
        }

        public static ImageType Of(Type element)
        {
            return (ImageType)Array.IndexOf(Elements, element);
        }

        public static int BytesPerPixel(ImageType type)
        {
            return Marshal.SizeOf(Elements[(int)type]);
        }
    }
}
