/*
 * Tests the pulse collection of a session. Pulses are added by name in seconds or in ticks of a
 * chosen timebase, then started, updated, stopped and disposed. The first test opens its session
 * without a using block because it closes it explicitly. That close must dispose the pulses still
 * held.
 */
using System;
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class PulseTests
    {
        [Fact]
        public void PulsesAddStartUpdateStopAndDispose()
        {
            ImaqSession session = new ImaqSession("img0");
            ImaqSignalDescriptor frameStart = new ImaqSignalDescriptor(ImaqSignalStatus.FrameStart);
            ImaqSignalDescriptor output = new ImaqSignalDescriptor(ImaqSignalType.External, 2);
            session.Pulses.AddPulse("strobe", 0.001, 0.002, frameStart, output, ImaqPulseMode.Train);
            session.Pulses.AddPulse("slow", ImaqPulseTimebase.OneHundredKHz, 10, 20, frameStart, output, ImaqPulseMode.Single);
            ImaqPulse strobe = session.Pulses["strobe"];
            // The seconds overload picks the 50 MHz timebase, so 0.001 s × 50,000,000 = 50000
            // ticks of delay and 0.002 s gives 100000 ticks of width.
            Assert.Equal(ImaqPulseTimebase.FiftyMHz, strobe.Timebase);
            Assert.Equal(50000, strobe.Delay);
            Assert.Equal(100000, strobe.Width);

            strobe.Start();
            // The seconds update converts the same way: 0.0005 s becomes 25000 ticks and 0.004 s
            // becomes 200000 ticks.
            strobe.Update(0.0005, 0.004);
            Assert.Equal(25000, strobe.Delay);
            Assert.Equal(200000, strobe.Width);
            // The integer overload takes ticks as given, so the width is exactly 9.
            strobe.Update(7, 9);
            Assert.Equal(9, strobe.Width);
            strobe.Stop();
            strobe.Dispose();
            // Once disposed, the pulse refuses Start with ObjectDisposedException.
            Assert.Throws<ObjectDisposedException>(() => strobe.Start());

            ImaqPulse slow = session.Pulses["slow"];
            // Closing the session also disposes the pulse named slow, so its Stop throws.
            session.Close();
            Assert.Throws<ObjectDisposedException>(() => slow.Stop());
        }

        [Fact]
        public void AnUpdateNeedingAnotherTimebaseAndAStopBeforeStartFail()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                session.Pulses.AddPulse("strobe", 0, 0.001, new ImaqSignalDescriptor(ImaqSignalType.External, 0), new ImaqSignalDescriptor(ImaqSignalType.External, 1), ImaqPulseMode.Single);
                ImaqPulse strobe = session.Pulses["strobe"];
                // 60 s at 50 MHz is 3,000,000,000 ticks, which is above Int32.MaxValue. Update
                // rejects it with ArgumentException.
                Assert.Throws<ArgumentException>(() => strobe.Update(0, 60.0));
                // Stopping a pulse that was never started fails with PulseNotStarted.
                Assert.Equal(ImaqError.PulseNotStarted, Assert.Throws<ImaqException>(() => strobe.Stop()).Error);
            }
        }
    }
}
