// Stand-in for Android.OS: loopers with their message queues (the UI thread is the main looper),
// handlers, handler threads, bundles and the build version.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Android.OS
{
    /// <summary>A thread's message loop: runs posted actions in order of due time, one at a time.</summary>
    public sealed class Looper
    {
        [ThreadStatic]
        private static Looper current;

        private readonly SortedDictionary<(long Due, long Seq), Action> queue = new SortedDictionary<(long, long), Action>();
        private readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        private long sequence;
        private bool quitting;
        private bool quitWhenEmpty;

        private Looper() => Thread = Thread.CurrentThread;

        public static Looper MainLooper { get; private set; }

        public Thread Thread { get; }

        /// <summary>Count of actions run so far (the screen watches it to know when the app has settled).</summary>
        internal long Processed { get; private set; }

        /// <summary>Raised on the loop thread when a posted action throws.</summary>
        internal Action<System.Exception> Crashed { get; set; }

        public static Looper MyLooper() => current;

        public static void Prepare()
        {
            if (current != null)
            {
                throw new InvalidOperationException("Only one Looper may be created per thread");
            }
            current = new Looper();
        }

        /// <summary>The UI thread: async continuations started on it come back to it.</summary>
        internal static void PrepareMainLooper()
        {
            // A second call from another thread replaces MainLooper here, whereas Android throws
            // when the main looper has already been prepared.
            Prepare();
            MainLooper = current;
            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(current));
        }

        /// <summary>Runs the current thread's queue until the looper quits.</summary>
        public static void Loop()
        {
            var looper = current ?? throw new InvalidOperationException("No Looper; Looper.Prepare() wasn't called on this thread.");
            while (true)
            {
                Action next;
                lock (looper.queue)
                {
                    while (true)
                    {
                        if (looper.quitting || (looper.quitWhenEmpty && looper.queue.Count == 0))
                        {
                            return;
                        }
                        var wait = Timeout.Infinite;
                        if (looper.queue.Count > 0)
                        {
                            var first = looper.queue.First();
                            var due = first.Key.Due - looper.clock.ElapsedMilliseconds;
                            if (due <= 0)
                            {
                                next = first.Value;
                                looper.queue.Remove(first.Key);
                                break;
                            }
                            wait = (int)Math.Min(due, int.MaxValue);
                        }
                        Monitor.Wait(looper.queue, wait);
                    }
                }
                // On Android an exception thrown by a message escapes Loop and ends the thread;
                // here, when Crashed is set, the exception goes to Crashed and the loop goes on.
                try
                {
                    next();
                }
                catch (System.Exception e) when (looper.Crashed != null)
                {
                    looper.Crashed(e);
                }
                looper.Processed++;
            }
        }

        internal void Post(Action action, long delayMillis = 0)
        {
            lock (queue)
            {
                queue.Add((clock.ElapsedMilliseconds + Math.Max(0, delayMillis), sequence++), action);
                Monitor.PulseAll(queue);
            }
        }

        /// <summary>Runs the action on this looper's thread: at once when already there, else posted.</summary>
        internal void Run(Action action)
        {
            if (Thread.CurrentThread == Thread)
            {
                action();
            }
            else
            {
                Post(action);
            }
        }

        /// <summary>Runs the function on this looper's thread and waits for its result.</summary>
        internal T Call<T>(Func<T> function)
        {
            if (Thread.CurrentThread == Thread)
            {
                return function();
            }
            using var done = new ManualResetEventSlim();
            T result = default;
            System.Exception error = null;
            Post(() =>
            {
                try
                {
                    result = function();
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                done.Set();
            });
            done.Wait();
            return error == null ? result : throw error;
        }

        public void Quit()
        {
            lock (queue)
            {
                quitting = true;
                Monitor.PulseAll(queue);
            }
        }

        /// <summary>Stops once the messages already due have run.</summary>
        public void QuitSafely()
        {
            lock (queue)
            {
                foreach (var key in queue.Keys.Where(k => k.Due > clock.ElapsedMilliseconds).ToList())
                {
                    queue.Remove(key);
                }
                // Posts made after this still join the queue and run, and a delayed one keeps the
                // loop waiting. Android rejects messages once the looper is quitting.
                quitWhenEmpty = true;
                Monitor.PulseAll(queue);
            }
        }
    }

    internal sealed class LooperSynchronizationContext : SynchronizationContext
    {
        private readonly Looper looper;

        public LooperSynchronizationContext(Looper looper) => this.looper = looper;

        public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state));

        public override void Send(SendOrPostCallback d, object state) => looper.Call(() => { d(state); return 0; });

        public override SynchronizationContext CreateCopy() => this;
    }

    public class Handler : Java.Lang.Object
    {
        private readonly Looper looper;

        public Handler(Looper looper) => this.looper = looper ?? throw new ArgumentNullException(nameof(looper));

        public bool Post(Action action)
        {
            looper.Post(action);
            // Always true here; Android returns false when the looper is quitting.
            return true;
        }

        public bool Post(Java.Lang.IRunnable runnable) => Post(runnable.Run);

        public bool PostDelayed(Action action, long delayMillis)
        {
            looper.Post(action, delayMillis);
            return true;
        }
    }

    /// <summary>A thread that runs a looper.</summary>
    public class HandlerThread : Java.Lang.Object
    {
        private readonly Thread thread;
        private readonly ManualResetEventSlim prepared = new ManualResetEventSlim();
        private Looper looper;

        public HandlerThread(string name)
        {
            thread = new Thread(() =>
            {
                Looper.Prepare();
                looper = Looper.MyLooper();
                prepared.Set();
                Looper.Loop();
            }) { Name = name, IsBackground = true };
        }

        /// <summary>The thread's looper, once the thread has started.</summary>
        public Looper Looper
        {
            get
            {
                // Blocks until the thread has started; Android returns null while the thread is
                // not alive.
                prepared.Wait();
                return looper;
            }
        }

        public void Start() => thread.Start();

        public bool QuitSafely()
        {
            // Blocks until the thread has started, where Android returns false for a thread that
            // has no looper yet.
            Looper.QuitSafely();
            return true;
        }

        public void Join() => thread.Join();
    }

    public interface IParcelable
    {
    }

    /// <summary>Key-value extras of an intent.</summary>
    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal object this[string key]
        {
            get => values.TryGetValue(key, out var value) ? value : null;
            set => values[key] = value;
        }

        internal bool IsEmpty => values.Count == 0;

        public ICollection<string> KeySet() => values.Keys;

        public IList<string> GetStringArrayList(string key) => this[key] as IList<string>;
    }

    public enum BuildVersionCodes
    {
        Kitkat = 19,
        Tiramisu = 33
    }

    /// <summary>The phone this host plays.</summary>
    public static class Build
    {
        /// <summary>
        /// These are fixed values here; on a device they come from the system.
        /// </summary>
        public static string Manufacturer => "stubs";

        public static string Model => "Phone";

        public static class VERSION
        {
            /// <summary>The phone plays Android 13.</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;

            public static string Release => "13";
        }
    }
}
