/*
 * Checks continuous grabbing after GrabSetup into pixel arrays, into images and into sub-areas.
 * Each grab delivers the next frame, so expected values are the FrameCount read after setup plus
 * one per earlier grab. A grab without setup fails.
 */
using NationalInstruments.Vision;
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class GrabTests
    {
        [Fact]
        public void GrabsIntoPixelArraysAndImagesAndAreas()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                // The starting frame number is read after GrabSetup, so the offsets below count
                // from the grabs made after setup.
                session.GrabSetup(true);
                int frame = SnapTests.FrameCount(session);
                PixelValue2D pixels = session.Grab((PixelValue2D)null, true);
                SnapTests.AssertPattern(pixels.U8, 0, 0, frame);
                // Passing the returned array back in reuses it, and it receives the next frame.
                SnapTests.AssertPattern(session.Grab(pixels, true).U8, 0, 0, frame + 1);

                using (VisionImage image = session.Grab((VisionImage)null, true))
                {
                    SnapTests.AssertPattern(image.ImageToArray().U8, 0, 0, frame + 2);
                    // GrabArea into the existing image resizes it to the region, giving 40 rows by
                    // 30 columns. Pixel [0, 0] is pattern pixel (10, 20) of frame + 3: 10 + 3 × 20
                    // + frame + 3.
                    session.GrabArea(image, new RectangleContour(10, 20, 30, 40), true);
                    byte[,] area = image.ImageToArray().U8;
                    Assert.Equal((byte)(10 + 60 + frame + 3), area[0, 0]);
                    Assert.Equal(new[] { 40, 30 }, new[] { area.GetLength(0), area.GetLength(1) });
                }
                SnapTests.AssertPattern(session.GrabArea(new PixelValue2D(new byte[40, 30]), new RectangleContour(10, 20, 30, 40), true).U8, 10, 20, frame + 4);
            }
        }

        [Fact]
        public void GrabWithoutSetupFails()
        {
            // Without GrabSetup, Grab fails with BoardNotRunning.
            using (ImaqSession session = new ImaqSession("img0"))
                Assert.Equal(ImaqError.BoardNotRunning, Assert.Throws<ImaqException>(() => session.Grab((PixelValue2D)null, true)).Error);
        }
    }
}
