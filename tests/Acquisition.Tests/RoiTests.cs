/*
 * Tests the acquisition region of interest. A region that is set reads back and sizes both the
 * buffer and the next snap. Fitting aligns a requested region, and unaligned or out-of-range
 * regions are rejected. The region cannot change while a ring is running. The file also covers the
 * running status with its last buffer index, and the encoder reset.
 */
using NationalInstruments.Vision;
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class RoiTests
    {
        [Fact]
        public void ASetRegionReadsBackAndSizesSnapsAndBuffers()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                // With no region set, the buffer size is the full 320 × 240 = 76800.
                Assert.Equal(320u * 240u, session.GetBufferSize());
                session.RegionOfInterest = new RectangleContour(16, 10, 64, 20);

                RectangleContour roi = session.RegionOfInterest;
                Assert.Equal(new[] { 16.0, 10, 64, 20 }, new[] { roi.Left, roi.Top, roi.Width, roi.Height });
                // The buffer shrinks with the region to 64 × 20 = 1280.
                Assert.Equal(64u * 20u, session.GetBufferSize());
                using (VisionImage image = session.Snap((VisionImage)null))
                    Assert.Equal(new[] { 64, 20 }, new[] { image.Width, image.Height });
            }
        }

        [Fact]
        public void FittingAlignsTheRegionWhichAnUnalignedOneMustBe()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                RectangleContour requested = new RectangleContour(13, 5, 50, 20);
                // The request spans left 13 to right 63. Larger moves the left edge down to 8 and
                // the right edge up to 64, giving width 56. Smaller moves the left edge up to 16
                // and the right edge down to 56, giving width 40. Top and height are unchanged.
                RectangleContour larger = session.FitRegionOfInterest(ImaqRoiFitMode.Larger, requested);
                RectangleContour smaller = session.FitRegionOfInterest(ImaqRoiFitMode.Smaller, requested);
                Assert.Equal(new[] { 8.0, 5, 56, 20 }, new[] { larger.Left, larger.Top, larger.Width, larger.Height });
                Assert.Equal(new[] { 16.0, 5, 40, 20 }, new[] { smaller.Left, smaller.Top, smaller.Width, smaller.Height });

                // Setting the unfitted request directly fails with RoiWidthNotAligned.
                Assert.Equal(ImaqError.RoiWidthNotAligned, Assert.Throws<ImaqException>(() => session.RegionOfInterest = requested).Error);
                // Top 230 plus height 20 reaches row 250, past the 240 rows, so the setter fails
                // with OutOfRange.
                Assert.Equal(ImaqError.OutOfRange, Assert.Throws<ImaqException>(() => session.RegionOfInterest = new RectangleContour(8, 230, 16, 20)).Error);
                session.RegionOfInterest = larger;
            }
        }

        [Fact]
        public void StatusReportsARunningRingAndItsLastBuffer()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            using (ImaqBufferCollection buffers = session.CreateBufferCollection(3))
            {
                uint bufferIndex;
                Assert.False(session.GetStatus());
                session.RingSetup(buffers, 0, true);
                // The ring is running after RingSetup with true. Copy with GetNewest of buffer 4
                // waits until buffer 4 exists.
                session.Acquisition.Copy(4, ImaqOverwriteMode.GetNewest, new PixelValue2D(new byte[240, 320]));

                Assert.True(session.GetStatus(out bufferIndex));
                // The out index is the cumulative buffer number, 4, not the slot 4 mod 3.
                Assert.Equal(4u, bufferIndex);
                // The region cannot change while acquisition runs, so the setter fails with
                // BoardRunning.
                Assert.Equal(ImaqError.BoardRunning, Assert.Throws<ImaqException>(() => session.RegionOfInterest = new RectangleContour(0, 0, 64, 20)).Error);
                session.Stop();
                Assert.False(session.GetStatus());
            }
        }

        [Fact]
        public void ResettingTheEncoderSucceeds()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                session.ResetEncoderPosition();
                // GetValue returns a boxed value, so the expected literal must match its type.
                // Here that is 0ul; a plain 0 would be an int and would not compare equal.
                Assert.Equal(0ul, session.Attributes[ImaqStandardAttribute.EncoderPosition].GetValue());
            }
        }
    }
}
