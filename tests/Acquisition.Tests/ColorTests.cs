/*
 * Tests the colour paths: a user lookup table applied to snaps, Bayer lookup tables built from
 * per-channel gains, and Bayer decoding into RGB. Decoding is tested for both the pixel-array
 * overload and the image overload, and a source of the wrong pixel type is rejected. The Bayer
 * helpers are static and need no session.
 */
using System;
using NationalInstruments.Vision;
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class ColorTests
    {
        [Fact]
        public void AnInvertingLutInvertsTheNextSnap()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                byte[,] before = session.Snap((PixelValue2D)null).U8;
                byte[] invert = new byte[256];
                for (int i = 0; i < 256; i++) invert[i] = (byte)(255 - i);
                // The table maps each raw value v to 255 − v.
                session.SetUserLookupTable(ImaqLookupTableType.Default, invert);

                byte[,] after = session.Snap((PixelValue2D)null).U8;
                // Each snap advances the frame by one, so the second snap's raw value is before +
                // 1 before inversion. The byte cast wraps 255 + 1 to 0, which then inverts to 255.
                for (int row = 0; row < 240; row += 7)
                    for (int column = 0; column < 320; column += 5)
                        Assert.Equal((byte)(255 - (byte)(before[row, column] + 1)), after[row, column]);
                // A Red table type is refused on this session with BadLutType.
                Assert.Equal(ImaqError.BadLutType, Assert.Throws<ImaqException>(() => session.SetUserLookupTable(ImaqLookupTableType.Red, invert)).Error);
            }
        }

        [Fact]
        public void BayerTablesAreScaledByTheGains()
        {
            int[] red = new int[256], green = new int[256], blue = new int[256];
            ImaqSession.CalculateBayerColorLut(2.0, 1.0, 0.5, 8, ref red, ref green, ref blue);
            // Each entry is index × gain, capped at 255 and rounded. Red gain 2 gives 100 → 200
            // and 200 → 400, capped to 255. Green gain 1 leaves 77 as 77. Blue gain 0.5 turns 77
            // into 38.5, which becomes 39.
            Assert.Equal(new[] { 200, 255, 77, 39 }, new[] { red[100], red[200], green[77], blue[77] });
            // 20 bits per pixel is refused with BadBitsPerPixel.
            Assert.Equal(ImaqError.BadBitsPerPixel, Assert.Throws<ImaqException>(() => ImaqSession.CalculateBayerColorLut(1, 1, 1, 20, ref red, ref green, ref blue)).Error);
        }

        [Fact]
        public void DecodingAnRgrgPatternGivesTheInterpolatedColours()
        {
            byte[,] raw = { { 10, 20, 30, 40 }, { 50, 60, 70, 80 }, { 90, 100, 110, 120 }, { 130, 140, 150, 200 } };
            int[] red = new int[256], green = new int[256], blue = new int[256];
            // Only the red table doubles; the green and blue tables map each value to itself.
            ImaqSession.CalculateBayerColorLut(2.0, 1.0, 1.0, 8, ref red, ref green, ref blue);
            PixelValue2D colours = new PixelValue2D(new Rgb32Value[4, 4]);
            ImaqSession.DecodeBayerColorImage(new PixelValue2D(raw), colours, red, green, blue, ImaqBayerPattern.RGRG);

            // Rows run R G R G, then G B G B. (0, 0) is red 10 with greens 20 and 50 and blue 60;
            // (1, 0) is green 20 between reds 10 and 30 above blue 60; (3, 3) is blue 200 with red
            // 110 and greens 120 and 150. The red table doubles.
            Rgb32Value[,] rgb = colours.Rgb32;
            // The array is indexed [row, column], so rgb[0, 1] is the comment's (1, 0). Reds pass
            // through the doubling table: 10 → 20, (10 + 30) / 2 = 20 → 40, and 110 → 220. Greens
            // are averages kept as they are: (20 + 50) / 2 = 35 and (120 + 150) / 2 = 135.
            Assert.Equal(new[] { 20, 35, 60 }, new int[] { rgb[0, 0].Red, rgb[0, 0].Green, rgb[0, 0].Blue });
            Assert.Equal(new[] { 40, 20, 60 }, new int[] { rgb[0, 1].Red, rgb[0, 1].Green, rgb[0, 1].Blue });
            Assert.Equal(new[] { 220, 135, 200 }, new int[] { rgb[3, 3].Red, rgb[3, 3].Green, rgb[3, 3].Blue });

            using (VisionImage source = new VisionImage())
            using (VisionImage destination = new VisionImage(ImageType.Rgb32, 3))
            {
                source.ArrayToImage(new PixelValue2D(raw));
                // The destination image is sized 4 by 4 before decoding. The image overload must
                // then give exactly the same pixels as the pixel-array overload above.
                destination.SetSize(4, 4);
                ImaqSession.DecodeBayerColorImage(source, destination, red, green, blue, ImaqBayerPattern.RGRG);
                Assert.Equal(rgb, destination.ImageToArray().Rgb32);
            }
        }

        [Fact]
        public void DecodingASourceOfTheWrongTypeThrows()
        {
            int[] lut = new int[256];
            PixelValue2D source = new PixelValue2D(new float[2, 2]), destination = new PixelValue2D(new Rgb32Value[2, 2]);
            // A float source is refused with ArgumentException, and its ParamName is sourceImage.
            Assert.Equal("sourceImage", Assert.Throws<ArgumentException>(() => ImaqSession.DecodeBayerColorImage(source, destination, lut, lut, lut, ImaqBayerPattern.GBGB)).ParamName);
        }
    }
}
