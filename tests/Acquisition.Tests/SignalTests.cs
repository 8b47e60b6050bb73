/*
 * Tests waiting for a signal, and raising events for signals added to the session's signal
 * collection. Lines are driven through triggers so that signal edges happen on demand. Waits and
 * event counts are bounded by timeouts so that a missing edge fails instead of hanging.
 */
using System.Threading;
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class SignalTests
    {
        [Fact]
        public void WaitForSignalReturnsWhenTheLineRisesAndTimesOutOtherwise()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                session.Triggers.AddTrigger("line", new ImaqSignalDescriptor(ImaqSignalType.External, 0));
                ImaqTrigger line = session.Triggers["line"];
                // The thread is started before the wait, so the line rises 50 ms into
                // WaitForSignal's 5000 ms timeout.
                new Thread(() => { Thread.Sleep(50); line.Drive(ImaqTriggerDriveSource.Asserted); }).Start();
                session.WaitForSignal(new ImaqSignalEventDescriptor(ImaqSignalType.External, 0, ImaqSignalState.Rising), 5000);
                Assert.True(line.Read());
                // The line stays asserted, so waiting for Low runs out the 50 ms and fails with
                // Timeout.
                ImaqException e = Assert.Throws<ImaqException>(() => session.WaitForSignal(new ImaqSignalEventDescriptor(ImaqSignalType.External, 0, ImaqSignalState.Low), 50));
                Assert.Equal(ImaqError.Timeout, e.Error);
            }
        }

        [Fact]
        public void AnAddedSignalRaisesItsEventUntilRemoved()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                int raised = 0;
                ImaqSignalEventDescriptor descriptor = null;
                // Callbacks are not synchronized here, so the handler counts with Interlocked and
                // the test polls with SpinUntil.
                session.SynchronizeCallbacks = false;
                session.SignalEventAcquired += (sender, e) => { descriptor = e.Descriptor; Interlocked.Increment(ref raised); };
                session.Triggers.AddTrigger("line", new ImaqSignalDescriptor(ImaqSignalType.Rtsi, 3));
                session.SignalEvents.AddSignal("rise", new ImaqSignalEventDescriptor(ImaqSignalType.Rtsi, 3, ImaqSignalState.Rising));

                session.Triggers["line"].Drive(ImaqTriggerDriveSource.Asserted);
                Assert.True(SpinWait.SpinUntil(() => raised == 1, 5000));
                // The event carries the descriptor object stored in the collection under rise.
                Assert.Same(session.SignalEvents["rise"], descriptor);
                session.SignalEvents.RemoveSignal("rise");
                // After RemoveSignal, a new unassert-then-assert edge must raise nothing. The 200
                // ms sleep gives any late callback time to arrive before the count is checked.
                session.Triggers["line"].Drive(ImaqTriggerDriveSource.Unasserted);
                session.Triggers["line"].Drive(ImaqTriggerDriveSource.Asserted);
                Thread.Sleep(200);
                Assert.Equal(1, raised);
            }
        }

        [Fact]
        public void AnEqualDescriptorRemovesTheSignalAndItsNameAndSharesItsHash()
        {
            using (ImaqSession session = new ImaqSession("img0"))
            {
                var rise = new ImaqSignalEventDescriptor(ImaqSignalType.Rtsi, 3, ImaqSignalState.Rising);
                var again = new ImaqSignalEventDescriptor(ImaqSignalType.Rtsi, 3, ImaqSignalState.Rising);
                // Two descriptors built from the same type, line and state share a hash code.
                Assert.Equal(rise.GetHashCode(), again.GetHashCode());
                session.SignalEvents.AddSignal("rise", rise);
                // Removing by an equal but different instance removes the entry and its name. The
                // name indexer then returns null instead of throwing.
                session.SignalEvents.RemoveSignal(again);
                Assert.Equal(0, session.SignalEvents.Count);
                Assert.Null(session.SignalEvents["rise"]);
                // The freed name can be reused, and it then holds the new instance.
                session.SignalEvents.AddSignal("rise", again);
                Assert.Same(again, session.SignalEvents["rise"]);
            }
        }
    }
}
