/*
 * Tests that the asynchronous snap, grab, sequence-setup and acquire calls on an ImaqSession
 * report their results through completed events on the subscribing thread's
 * SynchronizationContext, with the acquired data, the user state or the error. WithSession
 * installs a fresh QueueContext on the test thread, opens session "img0", runs the test and
 * restores the previous context. Completions posted to that context wait in its queue until
 * WaitFor pumps them. Completed then records each sender and argument in shared lists, which the
 * tests assert on. Each test subscribes first, starts an async call and then waits for the running
 * total of completions.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using NationalInstruments.Vision;
using NationalInstruments.Vision.Acquisition.Imaq;
using Xunit;

namespace Acquisition.Tests
{
    public class AsyncTests
    {
        /// <summary>
        /// Holds what is posted to it until Pump runs it on the pumping thread.
        /// </summary>
        private sealed class QueueContext : SynchronizationContext
        {
            /// <summary>
            /// A BlockingCollection lets Post add from any thread while Pump takes on the test
            /// thread.
            /// </summary>
            private readonly BlockingCollection<Action> _posted = new BlockingCollection<Action>();

            public override void Post(SendOrPostCallback d, object state)
            {
                // Post only queues the callback, so a completion runs when Pump dequeues it, on
                // the pumping thread, where this context is current.
                _posted.Add(() => d(state));
            }

            public void Pump(Func<bool> done)
            {
                Action action;
                // done is checked before each take, so Pump returns at once if enough completions
                // are already recorded.
                while (!done())
                {
                    // The 5 s timeout turns a missing completion into a failed assertion instead
                    // of a hang.
                    Assert.True(_posted.TryTake(out action, 5000), "Nothing was posted within 5 s.");
                    action();
                }
            }
        }

        private readonly List<object> _senders = new List<object>();
        private readonly List<AsyncCompletedEventArgs> _completions = new List<AsyncCompletedEventArgs>();
        private QueueContext _context;

        /// <summary>
        /// Records a completion, which must arrive on the context that subscribed.
        /// </summary>
        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            // An assertion failure here is thrown from action() inside Pump, so it fails the test
            // on the test thread.
            Assert.Same(_context, SynchronizationContext.Current);
            _senders.Add(sender);
            _completions.Add(e);
        }

        private void WaitFor(int completions)
        {
            // The count is cumulative over the whole test, so each later WaitFor passes the
            // running total, not the number of new events.
            _context.Pump(() => _completions.Count >= completions);
        }

        /// <summary>
        /// Runs test on a new session with a QueueContext installed on this thread.
        /// </summary>
        private void WithSession(Action<ImaqSession> test)
        {
            // The previous context is saved so the finally block can restore it even when the test
            // throws; _context is assigned here for Completed and WaitFor to share.
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(_context = new QueueContext());
            try
            {
                // The session is disposed before the context is restored.
                using (ImaqSession session = new ImaqSession("img0"))
                    test(session);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        [Fact]
        public void SnapAndGrabAsyncRaiseCompletedWithTheDataAndUserState()
        {
            WithSession(session =>
            {
                EventHandler<ImaqImageAcquiredEventArgs> once = null;
                // The handler removes itself before recording, so it records at most one
                // snap-image completion.
                once = (sender, e) => { session.SnapImageCompleted -= once; Completed(sender, e); };
                session.SnapImageCompleted += once;
                session.SnapPixelArrayCompleted += Completed;
                session.GrabImageCompleted += Completed;
                session.GrabPixelArrayCompleted += Completed;
                // Each acquisition moves the pattern on by one frame, so the four completions are
                // checked against frame, frame + 1, frame + 2 and frame + 3.
                int frame = SnapTests.FrameCount(session);
                // The null argument is cast only to pick the image or pixel-array overload; the
                // data comes back in the event's Image or PixelArray.
                session.SnapAsync((VisionImage)null, "snap image");
                WaitFor(1);
                session.SnapAsync((PixelValue2D)null, "snap pixels");
                WaitFor(2);
                // Grabbing needs GrabSetup first; without it the grab completes with
                // BoardNotRunning, as the next test shows.
                session.GrabSetup(true);
                session.GrabAsync((VisionImage)null, true, "grab image");
                WaitFor(3);
                session.GrabAsync((PixelValue2D)null, true, "grab pixels");
                WaitFor(4);

                Assert.All(_senders, sender => Assert.Same(session, sender));
                // The user states must match in call order, which also proves one completion per
                // call.
                Assert.Equal(new[] { "snap image", "snap pixels", "grab image", "grab pixels" }, _completions.Select(e => e.UserState));
                Assert.All(_completions, e => Assert.Null(e.Error));
                SnapTests.AssertPattern(((ImaqImageAcquiredEventArgs)_completions[0]).Image.ImageToArray().U8, 0, 0, frame);
                SnapTests.AssertPattern(((ImaqPixelArrayAcquiredEventArgs)_completions[1]).PixelArray.U8, 0, 0, frame + 1);
                SnapTests.AssertPattern(((ImaqImageAcquiredEventArgs)_completions[2]).Image.ImageToArray().U8, 0, 0, frame + 2);
                SnapTests.AssertPattern(((ImaqPixelArrayAcquiredEventArgs)_completions[3]).PixelArray.U8, 0, 0, frame + 3);
            });
        }

        [Fact]
        public void AFailedGrabAsyncReportsTheErrorInTheEvent()
        {
            WithSession(session =>
            {
                session.GrabPixelArrayCompleted += Completed;
                // No GrabSetup is done, so the grab fails, and the error must arrive in the
                // event's Error and not be thrown from the call.
                session.GrabAsync((PixelValue2D)null, true, null);
                WaitFor(1);
                Assert.Equal(ImaqError.BoardNotRunning, Assert.IsType<ImaqException>(_completions[0].Error).Error);
            });
        }

        [Fact]
        public void SequenceSetupAsyncAndAcquireAsyncRaiseTheirCompletedEvents()
        {
            WithSession(session =>
            {
                using (ImaqBufferCollection buffers = session.CreateBufferCollection(2, ImaqBufferCollectionType.PixelValue2D))
                {
                    session.SequenceSetupCompleted += Completed;
                    session.Acquisition.AcquireCompleted += Completed;
                    int frame = SnapTests.FrameCount(session);
                    session.SequenceSetupAsync(buffers, new uint[] { 2, 0 }, "sequence");
                    WaitFor(1);
                    // After the setup completes, buffer 1 is expected to hold frame + 3.
                    SnapTests.AssertPattern(buffers[1].ToPixelArray().U8, 0, 0, frame + 3);

                    session.Acquisition.Configure(buffers);
                    session.Acquisition.AcquireAsync();
                    WaitFor(2);
                    SnapTests.AssertPattern(buffers[0].ToPixelArray().U8, 0, 0, frame + 6);
                    SnapTests.AssertPattern(buffers[1].ToPixelArray().U8, 0, 0, frame + 7);
                    // The setup event's sender is the session, but the acquire event's sender is
                    // session.Acquisition.
                    Assert.Equal(new object[] { session, session.Acquisition }, _senders);
                    Assert.Equal("sequence", _completions[0].UserState);
                }
            });
        }

        [Fact]
        public void ContinuousAcquireAsyncRaisesAfterEachBufferToEachNewSubscriberUntilDisposed()
        {
            WithSession(session =>
            {
                using (ImaqBufferCollection buffers = session.CreateBufferCollection(2, ImaqBufferCollectionType.PixelValue2D))
                {
                    // Looping on the last buffer makes the acquisition continuous, so
                    // AcquireCompleted keeps firing after each buffer.
                    buffers[1].Command = ImaqBufferCommand.Loop;
                    session.Acquisition.Configure(buffers);
                    EventHandler<AsyncCompletedEventArgs> first = null;
                    first = (sender, e) =>
                    {
                        Completed(sender, e);
                        // The first handler unsubscribes after the third completion, and the
                        // handler added next must receive three more on its own.
                        if (_completions.Count == 3) session.Acquisition.AcquireCompleted -= first;
                    };
                    session.Acquisition.AcquireCompleted += first;
                    session.Acquisition.AcquireAsync();
                    WaitFor(3);
                    session.Acquisition.AcquireCompleted += (sender, e) => Completed(sender, e);
                    WaitFor(_completions.Count + 3);
                    // The queue is concurrent because UnhandledException can be raised on another
                    // thread.
                    var escaped = new ConcurrentQueue<object>();
                    UnhandledExceptionEventHandler unhandled = (sender, e) => escaped.Enqueue(e.ExceptionObject);
                    AppDomain.CurrentDomain.UnhandledException += unhandled;
                    session.Acquisition.Dispose();
                    // The sleep gives a background thread time to throw after Dispose; anything
                    // that escapes is caught by the handler and fails the next assertion.
                    Thread.Sleep(200);
                    AppDomain.CurrentDomain.UnhandledException -= unhandled;
                    Assert.Empty(escaped);
                    Assert.True(session.Acquisition.Abort() >= 2);
                }
            });
        }
    }
}
