/*
 * Exercises the attribute collection of a session on interface img0. The tests cover lookups by
 * enum and by name, typed and untyped reads, and writes that read back. They also cover a private
 * array attribute added by number, a read-only refusal, and camera attributes set and read by
 * name. Each test opens its own session in a using block, so the session is disposed when the test
 * ends.
 */
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class AttributeTests
    {
        [Fact]
        public void AttributesReadByEnumAndByNameAndSetOnesReadBack()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                ImaqAttributeCollection attributes = session.Attributes;
                Assert.Equal(320, ((ImaqInt32Attribute)attributes[ImaqStandardAttribute.RoiWidth]).Value);
                // Assert.Same, not Assert.Equal: the enum indexer and the name indexer hand back
                // the very same attribute object.
                Assert.Same(attributes[ImaqStandardAttribute.RoiWidth], attributes["RoiWidth"]);
                Assert.Equal("Roi Width", attributes["RoiWidth"].DisplayName);
                Assert.Equal("2024-01-15", ((ImaqStringAttribute)attributes["CalibrationDate"]).Value);
                Assert.Equal("2024-01-15", attributes[ImaqStandardAttribute.CalibrationDate].GetValue());

                attributes[ImaqStandardAttribute.FrameWait].SetValue(250);
                Assert.Equal(250, attributes[ImaqStandardAttribute.FrameWait].GetValue());
                // RoiWidth and RowPixels share one value, so 100 written through RoiWidth reads
                // back as 100 through RowPixels.
                attributes[ImaqStandardAttribute.RoiWidth].SetValue(100);
                Assert.Equal(100, attributes[ImaqStandardAttribute.RowPixels].GetValue());
            }
        }

        [Fact]
        public void APrivateWaveformAttributeIsAddedAndRefusesNull()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                // The attribute is added by its numeric identifier and is afterwards reachable by
                // the name PulseWaveform as a uint array attribute.
                session.Attributes.AddPrivateAttribute(0x3FF68000);
                var waveform = (ImaqUInt32ArrayAttribute)session.Attributes["PulseWaveform"];
                uint[] values = new uint[32];
                values[0] = 7;
                values[31] = 9;
                waveform.SetValue(values);
                // A null array is refused with ArgumentNullException, and the next assert shows
                // the earlier 32-element array survived that failed set.
                Assert.Throws<System.ArgumentNullException>(() => waveform.SetValue(null));
                Assert.Equal(values, waveform.GetValue());
            }
        }

        [Fact]
        public void AReadOnlyAttributeRefuses()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                // A read-only attribute fails inside the library with an ImaqException carrying
                // AttributeNotSettable, not with a general .NET exception.
                ImaqException e = Assert.Throws<ImaqException>(() => session.Attributes[ImaqStandardAttribute.BytesPerPixel].SetValue(2));
                Assert.Equal(ImaqError.AttributeNotSettable, e.Error);
            }
        }

        [Fact]
        public void CameraAttributesRoundTripAndAnUnknownNameFails()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                session.Attributes.SetCameraAttribute("Gain", 2.5);
                session.Attributes.SetCameraAttribute("TriggerMode", "External");
                double gain;
                string mode;
                // The type of the out variable picks the overload, so Gain comes back as a double
                // and TriggerMode as a string.
                session.Attributes.GetCameraAttribute("Gain", out gain);
                session.Attributes.GetCameraAttribute("TriggerMode", out mode);
                Assert.Equal(2.5, gain);
                Assert.Equal("External", mode);
                // Shutter, a name never set above, fails with InvalidCameraAttribute.
                Assert.Equal(ImaqError.InvalidCameraAttribute, Assert.Throws<ImaqException>(() => session.Attributes.GetCameraAttribute("Shutter", out gain)).Error);
            }
        }
    }
}
