// Stand-in for the maker's PixelValue2D.
using System;

using NationalInstruments.Vision.Internal;

namespace NationalInstruments.Vision
{
    /// <summary>
    /// A 2D pixel array indexed [row, column]. The typed properties return the array it was made
    /// with, not a copy, and null for the other types.
    /// </summary>
    public sealed class PixelValue2D
    {
        private readonly Array _pixels;

        public PixelValue2D(byte[,] pixels) { _pixels = pixels; }
        public PixelValue2D(ushort[,] pixels) { _pixels = pixels; }
        public PixelValue2D(short[,] pixels) { _pixels = pixels; }
        public PixelValue2D(float[,] pixels) { _pixels = pixels; }
        public PixelValue2D(Complex[,] pixels) { _pixels = pixels; }
        public PixelValue2D(Rgb32Value[,] pixels) { _pixels = pixels; }
        public PixelValue2D(RgbU64Value[,] pixels) { _pixels = pixels; }
        public PixelValue2D(Hsl32Value[,] pixels) { _pixels = pixels; }

        internal PixelValue2D(Array pixels) { _pixels = pixels; }

        public ImageType PixelType
        {
            get { return PixelTypes.Of(_pixels.GetType().GetElementType()); }
        }

        public byte[,] U8 { get { return _pixels as byte[,]; } }
        public ushort[,] U16 { get { return _pixels as ushort[,]; } }
        public short[,] I16 { get { return _pixels as short[,]; } }
        public float[,] Single { get { return _pixels as float[,]; } }
        public Complex[,] Complex { get { return _pixels as Complex[,]; } }
        public Rgb32Value[,] Rgb32 { get { return _pixels as Rgb32Value[,]; } }
        public RgbU64Value[,] RgbU64 { get { return _pixels as RgbU64Value[,]; } }
        public Hsl32Value[,] Hsl32 { get { return _pixels as Hsl32Value[,]; } }

        internal Array Pixels
        {
            get { return _pixels; }
        }
    }
}
