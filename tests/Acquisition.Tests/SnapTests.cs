/*
 * Checks snapping of full frames and areas into pixel arrays and images. Successive snaps give
 * successive frames, and an area outside the region fails. The two internal helpers are shared by
 * the other test classes to read the starting frame number and to check pixels against the
 * synthetic pattern.
 */
using NationalInstruments.Vision;
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class SnapTests
    {
        /// <summary>
        /// The stand-in's pattern: pixel (x, y) of frame n is x + 3y + n, cut to a byte.
        /// </summary>
        internal static void AssertPattern(byte[,] pixels, int left, int top, int frame)
        {
            // Only every 7th row and every 5th column are sampled. For example, with left and top
            // 0, row 7 column 5 of frame 2 must be 5 + 21 + 2 = 28, and the byte cast wraps sums
            // above 255.
            for (int row = 0; row < pixels.GetLength(0); row += 7)
                for (int column = 0; column < pixels.GetLength(1); column += 5)
                    Assert.Equal((byte)(left + column + 3 * (top + row) + frame), pixels[row, column]);
        }

        internal static int FrameCount(ImaqSession session)
        {
            // The cast unboxes, so it succeeds only if the FrameCount attribute returns a boxed
            // int.
            return (int)session.Attributes[ImaqStandardAttribute.FrameCount].GetValue();
        }

        [Fact]
        public void SnapsIntoPixelArraysAndImagesGiveSuccessiveFrames()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                int frame = FrameCount(session);
                PixelValue2D first = session.Snap((PixelValue2D)null);
                // U8 is indexed [row, column], so a full frame is 240 by 320.
                Assert.Equal(new[] { 240, 320 }, new[] { first.U8.GetLength(0), first.U8.GetLength(1) });
                AssertPattern(first.U8, 0, 0, frame);

                using (VisionImage image = session.Snap((VisionImage)null))
                {
                    Assert.Equal(320, image.Width);
                    AssertPattern(image.ImageToArray().U8, 0, 0, frame + 1);
                }

                // Passing the first array back reuses it for the third snap, which is frame + 2.
                AssertPattern(session.Snap(first).U8, 0, 0, frame + 2);
            }
        }

        [Fact]
        public void SnapAreaGivesThatRegion()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                RectangleContour roi = new RectangleContour(10, 20, 30, 40);
                int frame = FrameCount(session);
                PixelValue2D pixels = session.SnapArea((PixelValue2D)null, roi);
                // A 30-wide, 40-high area gives an array of 40 rows by 30 columns.
                Assert.Equal(new[] { 40, 30 }, new[] { pixels.U8.GetLength(0), pixels.U8.GetLength(1) });
                AssertPattern(pixels.U8, 10, 20, frame);
                using (VisionImage image = session.SnapArea((VisionImage)null, roi))
                    AssertPattern(image.ImageToArray().U8, 10, 20, frame + 1);
            }
        }

        [Fact]
        public void ARegionOutsideTheRoiFails()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                // Left 300 plus width 30 reaches column 330, past the 320 columns, so the snap
                // fails with BadUserRect.
                ImaqException e = Assert.Throws<ImaqException>(() => session.SnapArea((PixelValue2D)null, new RectangleContour(300, 0, 30, 10)));
                Assert.Equal(ImaqError.BadUserRect, e.Error);
            }
        }
    }
}
