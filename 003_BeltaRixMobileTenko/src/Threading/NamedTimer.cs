using System;
using System.Collections.ObjectModel;
using System.Threading;

namespace BeltaRix.MobileTenko.Threading
{
    /// <summary>
    /// One-shot timer with a name. On expiry the callback receives the name as its state, so one
    /// callback can serve several timers.
    /// </summary>
    public sealed class NamedTimer : IDisposable
    {
        private readonly Timer timer;

        public NamedTimer(string name, TimerCallback callback)
        {
            Name = name;
            // Created stopped; SetTimer arms it.
            timer = new Timer(callback, name, Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>タイマー名</summary>
        public string Name { get; }

        /// <summary>
        /// Arms the timer to fire once after dueTime milliseconds. Calling it again while armed
        /// restarts the wait.
        /// </summary>
        public void SetTimer(int dueTime)
        {
            timer.Change(dueTime, Timeout.Infinite);
        }

        /// <summary>
        /// Stops the timer. A callback that has already started still runs to the end.
        /// </summary>
        public void StopTimer()
        {
            timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// Named timers keyed by name. Disposing the collection disposes every timer in it.
    /// </summary>
    public sealed class NamedTimerCollection : KeyedCollection<string, NamedTimer>, IDisposable
    {
        public void Dispose()
        {
            foreach (var item in Items)
            {
                item.Dispose();
            }
        }

        protected override string GetKeyForItem(NamedTimer item)
        {
            return item.Name;
        }
    }
}
