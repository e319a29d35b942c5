// Stand-in for the phone's main (UI) thread: one loop that runs what is posted to it.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace FormsDevice
{
    /// <summary>
    /// The phone's main loop. It is the SynchronizationContext of the thread that runs it, so an
    /// await in a page or view model comes back to it.
    /// </summary>
    public class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<Action> mQueue = new BlockingCollection<Action>();

        public Thread Thread { get; private set; }

        public MainLoop()
        {
            Thread = Thread.CurrentThread;
            SetSynchronizationContext(this);
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            mQueue.Add(() => d(state));
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        /// <summary>
        /// Runs posted work until the condition holds or the time is up; returns the condition.
        /// An exception in posted work is not caught, as on a phone it ends the app.
        /// </summary>
        public bool RunUntil(Func<bool> condition, TimeSpan timeout)
        {
            var end = timeout == Timeout.InfiniteTimeSpan ? DateTime.MaxValue : DateTime.UtcNow + timeout;
            while (!condition())
            {
                var left = end - DateTime.UtcNow;
                if (left <= TimeSpan.Zero) return false;
                if (mQueue.TryTake(out var action, left < TimeSpan.FromMilliseconds(50) ? left : TimeSpan.FromMilliseconds(50)))
                    action();
            }
            return true;
        }

        /// <summary>
        /// Runs posted work for the given time.
        /// </summary>
        public void RunFor(TimeSpan time)
        {
            RunUntil(() => false, time);
        }
    }
}
