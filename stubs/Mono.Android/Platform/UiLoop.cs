// Stand-in for the Android main thread's message queue (Looper/Handler) that the Xamarin.Forms
// platform posts to: BeginInvokeOnMainThread, Device.StartTimer and await continuations of UI code
// run here, one at a time, on whichever thread pumps it (the stand-in phone or a test).
using System;
using System.Collections.Generic;
using System.Threading;

namespace Xamarin.Forms.Platform.Android
{
    public sealed class UiLoop : SynchronizationContext
    {
        readonly object gate = new object();
        readonly Queue<Action> queue = new Queue<Action>();
        readonly List<Timer> timers = new List<Timer>();
        int operations;

        /// <summary>The UI thread's queue.</summary>
        public static UiLoop Main { get; } = new UiLoop();

        /// <summary>True while code runs on the UI loop.</summary>
        public static bool IsCurrent => Current == Main;

        /// <summary>Async void methods started on the UI loop that have not finished yet.</summary>
        public int PendingOperations => Volatile.Read(ref operations);

        public override void Post(SendOrPostCallback d, object state)
        {
            Enqueue(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsCurrent)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Enqueue(() =>
                {
                    try
                    {
                        d(state);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
        }

        public override SynchronizationContext CreateCopy() => this;

        public override void OperationStarted() => Interlocked.Increment(ref operations);

        public override void OperationCompleted() => Interlocked.Decrement(ref operations);

        public void Enqueue(Action action)
        {
            lock (gate)
            {
                queue.Enqueue(action);
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>Runs the callback after the interval, again after each interval while it returns true.</summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            lock (gate)
            {
                timers.Add(new Timer { Due = DateTime.UtcNow + interval, Interval = interval, Callback = callback });
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>
        /// Runs one posted action, or else one timer that is due; true only when a posted action ran,
        /// so a repeating timer (a popup keeping its entry focused) does not count as the app being busy.
        /// </summary>
        public bool RunOne()
        {
            Action action = null;
            Timer timer = null;
            lock (gate)
            {
                if (queue.Count > 0)
                {
                    action = queue.Dequeue();
                }
                else
                {
                    var now = DateTime.UtcNow;
                    timer = timers.Find(t => t.Due <= now);
                    timers.Remove(timer);
                }
            }
            if (action == null && timer == null)
                return false;
            var previous = Current;
            SetSynchronizationContext(this);
            try
            {
                if (action != null)
                    action();
                else if (timer.Callback())
                    StartTimer(timer.Interval, timer.Callback);
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
            return action != null;
        }

        /// <summary>Waits up to the timeout for an action to be posted or a timer to come due.</summary>
        public void WaitForWork(TimeSpan timeout)
        {
            lock (gate)
            {
                if (queue.Count > 0)
                    return;
                var until = DateTime.UtcNow + timeout;
                foreach (var t in timers)
                {
                    if (t.Due < until)
                        until = t.Due;
                }
                var wait = until - DateTime.UtcNow;
                if (wait > TimeSpan.Zero)
                    Monitor.Wait(gate, wait);
            }
        }

        sealed class Timer
        {
            public DateTime Due;
            public TimeSpan Interval;
            public Func<bool> Callback;
        }
    }
}
