/*
 * Checks the serial connection of a session. A written command can be read back in parts, and
 * Flush discards pending input so that the next read times out.
 */
using System.Text;
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class SerialTests
    {
        [Fact]
        public void ACommandWrittenIsAnsweredAndFlushed()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                ImaqSerialConnection serial = session.SerialConnection;
                serial.Write(Encoding.ASCII.GetBytes("GAIN 2\r"), 100);
                // ReadBytes(2) returns exactly two bytes. Read(64) then returns the five bytes
                // left without filling 64.
                Assert.Equal(new byte[] { (byte)'G', (byte)'A' }, serial.ReadBytes(2, 100));
                Assert.Equal("IN 2\r", Encoding.ASCII.GetString(serial.Read(64, 100)));

                serial.Write(Encoding.ASCII.GetBytes("EXP?\r"), 100);
                // Flush drops the pending reply to EXP?, so the next read fails after 50 ms with
                // SerialReadTimeout.
                serial.Flush();
                Assert.Equal(ImaqError.SerialReadTimeout, Assert.Throws<ImaqException>(() => serial.Read(64, 50)).Error);
            }
        }
    }
}
