/*
 * Tests the trigger collection. Triggers are added by name and duplicate names are refused. A
 * trigger can be configured as an acquisition trigger, driven, read, routed to another line and
 * cleared. The tests also cover a configured input being driven and a line that cannot be read.
 */
using System;
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class TriggerTests
    {
        [Fact]
        public void TriggersConfigureDriveReadRouteAndClear()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                session.Triggers.AddTrigger("start", new ImaqSignalDescriptor(ImaqSignalType.External, 0));
                session.Triggers.AddTrigger("out", new ImaqSignalDescriptor(ImaqSignalType.Rtsi, 1, ImaqTriggerPolarity.ActiveLow));
                // The name start is refused a second time with ArgumentException, even though the
                // line differs.
                Assert.Throws<ArgumentException>(() => session.Triggers.AddTrigger("start", new ImaqSignalDescriptor(ImaqSignalType.External, 2)));
                ImaqTrigger start = session.Triggers["start"];
                start.Configure(ImaqTriggerAction.Capture, 100);
                start.Unconfigure();
                // A Line trigger's number appears as the FrameWait attribute, here 300.
                start.Configure(ImaqTriggerAction.Line, 300);
                Assert.Equal(300, session.Attributes[ImaqStandardAttribute.FrameWait].GetValue());
                start.Unconfigure();

                start.Drive(ImaqTriggerDriveSource.Asserted);
                Assert.True(start.Read());
                // With start routed to out, which is ActiveLow, out reads false while start is
                // asserted and true once start is unasserted.
                start.Route(session.Triggers["out"].Descriptor);
                Assert.False(session.Triggers["out"].Read());
                start.Drive(ImaqTriggerDriveSource.Unasserted);
                Assert.True(session.Triggers["out"].Read());

                session.Triggers.Clear();
                Assert.Equal(0, session.Triggers.Count);
                // Clear empties the collection, and the cleared start trigger then reads false.
                Assert.False(start.Read());
            }
        }

        [Fact]
        public void ALineConfiguredAsATriggerCannotBeDrivenAndAMissingLineFails()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                session.Triggers.AddTrigger("in", new ImaqSignalDescriptor(ImaqSignalType.External, 1));
                session.Triggers.AddTrigger("none", new ImaqSignalDescriptor(ImaqSignalType.IsoIn, 2));
                session.Triggers["in"].Configure(ImaqTriggerAction.Capture, 100);
                // A line configured as a trigger input cannot also be driven, and the attempt
                // fails with TriggerLoopback.
                Assert.Equal(ImaqError.TriggerLoopback, Assert.Throws<ImaqException>(() => session.Triggers["in"].Drive(ImaqTriggerDriveSource.Asserted)).Error);
                Assert.Equal(ImaqError.TriggerBadNumber, Assert.Throws<ImaqException>(() => session.Triggers["none"].Read()).Error);
            }
        }
    }
}
