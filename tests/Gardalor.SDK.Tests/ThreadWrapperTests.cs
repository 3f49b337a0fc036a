/*
 * Tests ThreadWrapper, which runs a work function on a named background thread. The function
 * receives an argument object that carries the parameter and a cancellation flag for the function
 * to poll. The tests expect Stop, CancelAndJoin and InterruptAndStop each to end a worker by
 * cancelling that flag, with the last one also waking a sleeping thread.
 */
using System.Threading;
using Gardalor.Util;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class ThreadWrapperTests
    {
        [Fact]
        public void RunsANamedBackgroundWorkerWithItsParameter()
        {
            object seen = null;
            string name = null;
            bool background = false;

            var wrapper = ThreadWrapper.RunWithParameter(42, args =>
            {
                seen = args.Parameter;
                name = Thread.CurrentThread.Name;
                background = Thread.CurrentThread.IsBackground;
            }, "Decoder");

            // Join waits up to 5000 ms and returns whether the thread finished, and the captured
            // values are read only after it has.
            Assert.True(wrapper.Join(5000));
            Assert.Equal((42, "Decoder", true), ((int)seen, name, background));
        }

        [Fact]
        public void StopAndCancelAndJoinCancelTheTokenThatTheWorkerPolls()
        {
            ThreadWorkFunc poll = args =>
            {
                while (args.IsNotCanceled)
                    Thread.Sleep(5);
            };
            var stopped = ThreadWrapper.Run(poll, "Stopped");
            var cancelled = ThreadWrapper.Run(poll);

            // Stop only signals; TryJoin then waits for the worker to see IsNotCanceled turn
            // false.
            stopped.Stop();

            Assert.True(stopped.TryJoin(5000));
            Assert.True(cancelled.CancelAndJoin(5000));
            Assert.False(cancelled.IsAlive);
        }

        [Fact]
        public void InterruptAndStopWakesASleepingWorker()
        {
            var started = new ManualResetEventSlim();
            bool canceledAfterWaking = false;
            var wrapper = ThreadWrapper.Run(args =>
            {
                started.Set();
                ThreadUtils.SleepSmart(60000);
                while (args.IsNotCanceled)
                    Thread.Sleep(1);
                canceledAfterWaking = true;
            }, "Sleeper", ThreadPriority.BelowNormal);
            // Waiting on started makes sure the worker is inside SleepSmart before it is
            // interrupted.
            started.Wait();

            wrapper.InterruptAndStop();

            Assert.True(wrapper.Join(5000));
            // The worker got past the 60-second sleep well within the join timeout and then saw
            // cancellation, so the interrupt woke it and the stop cancelled it.
            Assert.True(canceledAfterWaking);
        }
    }
}
