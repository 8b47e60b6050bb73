/*
 * Drives the buffer collection through the ring, sequence and configure-then-acquire paths. It
 * checks which frame lands in which buffer by testing the synthetic pixel pattern from SnapTests
 * against the FrameCount read beforehand. It also tests copies into arrays and images, copies of
 * sub-areas, and the overwrite modes that apply once a ring has lapped a buffer.
 */
using System;
using System.Linq;
using NationalInstruments.Vision;
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class BufferCollectionTests
    {
        [Fact]
        public void RingWrapsAndExtractsAGivenBufferAndTheNewest()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            using (ImaqBufferCollection buffers = session.CreateBufferCollection(3))
            {
                int frame = SnapTests.FrameCount(session);
                // This ring is set up with false and then started by a separate Start call. The
                // later ring setups pass true and never call Start.
                session.RingSetup(buffers, 2, false);
                session.Start();
                uint number;
                // Buffer number 4 in a ring of 3 falls in slot 4 mod 3 = 1, so Extract returns
                // buffers[1] itself.
                ImaqBuffer buffer = session.Acquisition.Extract(4, out number);
                Assert.Equal(4u, number);
                Assert.Same(buffers[1], buffer);
                // Two frames are skipped before each buffer, so buffer 4 holds the fifteenth frame.
                SnapTests.AssertPattern(buffer.ToImage().ImageToArray().U8, 0, 0, frame + 14);
                // Newest is still buffer 4, and it comes back as the same object, not as a copy.
                Assert.Same(buffer, session.Acquisition.Extract(ImaqSpecialBuffer.Newest, out number));
                Assert.Equal(4u, number);
                session.Stop();
            }
        }

        [Fact]
        public void SequenceFillsEachBufferOnceAfterItsSkipCount()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            using (ImaqBufferCollection buffers = session.CreateBufferCollection(3, ImaqBufferCollectionType.PixelValue2D))
            {
                int frame = SnapTests.FrameCount(session);
                session.SequenceSetup(buffers, new uint[] { 0, 2, 1 }, true);
                SnapTests.AssertPattern(buffers[0].ToPixelArray().U8, 0, 0, frame);
                SnapTests.AssertPattern(buffers[1].ToPixelArray().U8, 0, 0, frame + 3);
                SnapTests.AssertPattern(buffers[2].ToPixelArray().U8, 0, 0, frame + 4);
                // The per-buffer skip counts passed to SequenceSetup are stored on the buffers and
                // read back in order.
                Assert.Equal(new uint[] { 0, 2, 1 }, buffers.Select(b => b.SkipCount));
                // The last buffer carries the Stop command, and once SequenceSetup with true
                // returns, no acquisition is running.
                Assert.Equal(ImaqBufferCommand.Stop, buffers[2].Command);
                Assert.False(session.GetStatus());
            }
        }

        [Fact]
        public void AcquireFollowsTheCommandsAndSkipCountsAsSet()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            using (ImaqBufferCollection buffers = session.CreateBufferCollection(3, ImaqBufferCollectionType.PixelValue2D))
            {
                // Buffer 0 skips two frames and takes frame + 2. Buffer 1's Stop command ends the
                // acquisition after it takes frame + 3, so buffer 2 stays empty with height 0.
                buffers[0].SkipCount = 2;
                buffers[1].Command = ImaqBufferCommand.Stop;
                Assert.Equal(2u, buffers[0].SkipCount);
                Assert.Equal(ImaqBufferCommand.Stop, buffers[1].Command);
                // Size is 320 × 240 = 76800 for the full region of an 8-bit buffer.
                Assert.Equal(320 * 240, buffers[0].Size);

                int frame = SnapTests.FrameCount(session);
                session.Acquisition.Configure(buffers);
                session.Acquisition.Acquire();
                SnapTests.AssertPattern(buffers[0].ToPixelArray().U8, 0, 0, frame + 2);
                SnapTests.AssertPattern(buffers[1].ToPixelArray().U8, 0, 0, frame + 3);
                Assert.Equal(new[] { 240, 240, 0 }, buffers.Select(b => b.Height));
            }
        }

        [Fact]
        public void CopiesGoIntoPixelArraysAndImages()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            using (ImaqBufferCollection buffers = session.CreateBufferCollection(2))
            using (VisionImage image = new VisionImage())
            {
                int frame = SnapTests.FrameCount(session);
                session.RingSetup(buffers, 0, true);
                PixelValue2D pixels = new PixelValue2D(new byte[240, 320]);
                // Copy returns the buffer number that was actually copied: here buffer 1, which
                // holds frame + 1.
                Assert.Equal(1u, session.Acquisition.Copy(1, ImaqOverwriteMode.Fail, pixels));
                SnapTests.AssertPattern(pixels.U8, 0, 0, frame + 1);
                // At this point Newest is still buffer 1, so the image shows frame + 1.
                session.Acquisition.Copy(ImaqSpecialBuffer.Newest, ImaqOverwriteMode.Fail, image);
                SnapTests.AssertPattern(image.ImageToArray().U8, 0, 0, frame + 1);

                // The contour is left 10, top 20, width 30, height 40. The destination array is
                // therefore 40 rows by 30 columns, and the pattern check is offset by (10, 20).
                RectangleContour roi = new RectangleContour(10, 20, 30, 40);
                PixelValue2D area = new PixelValue2D(new byte[40, 30]);
                Assert.Equal(0u, session.Acquisition.CopyArea(0u, roi, ImaqOverwriteMode.Fail, area));
                SnapTests.AssertPattern(area.U8, 10, 20, frame);
                // Copying an area into an image resizes the image to the area, giving 30 wide and
                // 40 high.
                session.Acquisition.CopyArea(0u, roi, ImaqOverwriteMode.Fail, image);
                Assert.Equal(new[] { 30, 40 }, new[] { image.Width, image.Height });
                SnapTests.AssertPattern(image.ImageToArray().U8, 10, 20, frame);
                session.Stop();
            }
        }

        [Fact]
        public void AnOverwrittenBufferIsHandledAsTheOverwriteModeSays()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            using (ImaqBufferCollection buffers = session.CreateBufferCollection(3, ImaqBufferCollectionType.PixelValue2D))
            {
                session.RingSetup(buffers, 0, true);
                PixelValue2D pixels = new PixelValue2D(new byte[240, 320]);
                // After buffer 5 the three slots hold buffers 3, 4 and 5, so buffer 1 has been
                // overwritten.
                Assert.Equal(5u, session.Acquisition.Copy(5, ImaqOverwriteMode.Fail, pixels));
                // With Fail, an overwritten buffer throws BufferNotAvailable.
                ImaqException e = Assert.Throws<ImaqException>(() => session.Acquisition.Copy(1, ImaqOverwriteMode.Fail, pixels));
                Assert.Equal(ImaqError.BufferNotAvailable, e.Error);
                // GetOldest gives 3, the oldest buffer still held. GetNewest gives 5.
                // GetNextIteration gives 1 + 3 = 4, which is slot 1 on the ring's next pass.
                Assert.Equal(3u, session.Acquisition.Copy(1, ImaqOverwriteMode.GetOldest, pixels));
                Assert.Equal(5u, session.Acquisition.Copy(1, ImaqOverwriteMode.GetNewest, pixels));
                Assert.Equal(4u, session.Acquisition.Copy(1, ImaqOverwriteMode.GetNextIteration, pixels));
                session.Stop();
            }
        }

        [Fact]
        public void ExtractWithoutAConfiguredListThrows()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                uint number;
                // Extract before any ring or buffer list is set up throws a .NET
                // InvalidOperationException, not an ImaqException.
                Assert.Throws<InvalidOperationException>(() => session.Acquisition.Extract(0u, out number));
            }
        }
    }
}
