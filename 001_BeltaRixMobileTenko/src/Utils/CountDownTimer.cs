/*
 * Measures a countdown with a Stopwatch and checks it in a Device.StartTimer callback every
 * StepMs. Stop pauses the stopwatch and advances generation, so a callback that is still scheduled
 * ends itself on its next tick. Start after Stop resumes from the time that was left, while Reset
 * also clears the elapsed time.
 */
using System;
using System.Diagnostics;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Utils
{
    /// <summary>
    /// 指定時間をカウントダウンするタイマー。UIスレッドでStepMs毎にTimeChanged、残り時間がなくなるとCountDownFinishedを通知する。
    /// </summary>
    public class CountDownTimer : IDisposable
    {
        private readonly Stopwatch stopwatch = new Stopwatch();

        private TimeSpan time;

        /// <summary>
        /// 動作中のタイマーの世代。Stopで進めると、それまでのタイマーは次の刻みで止まる。
        /// </summary>
        private int generation;

        public CountDownTimer(int milliseconds, int seconds)
        {
            // Both parts are added together. For example, (500, 3) gives a countdown of 3.5 s.
            time = TimeSpan.FromMilliseconds(milliseconds) + TimeSpan.FromSeconds(seconds);
        }

        public event EventHandler TimeChanged;

        public event EventHandler CountDownFinished;

        /// <summary>
        /// 通知間隔(ミリ秒)
        /// </summary>
        public int StepMs { get; set; } = 1000;

        /// <summary>
        /// 残り時間(秒、切り上げ)
        /// </summary>
        public string TimeLeftSecStr => ((int)Math.Ceiling(TimeLeft.TotalSeconds)).ToString();

        /// <summary>
        /// The result is clamped at zero, so running past the end never gives a negative time. For
        /// example, a time of 3.5 s with 1.2 s elapsed leaves 2.3 s, which TimeLeftSecStr shows as
        /// "3".
        /// </summary>
        private TimeSpan TimeLeft => stopwatch.Elapsed < time ? time - stopwatch.Elapsed : TimeSpan.Zero;

        public void Start()
        {
            // A second Start while running does nothing, so one run never has two tick callbacks.
            if (stopwatch.IsRunning)
            {
                return;
            }
            stopwatch.Start();
            // The callback keeps the generation it was started under, so it can tell when a later
            // Stop has replaced it.
            var current = generation;
            // StepMs is read only here, so a change takes effect at the next Start. The end is
            // found only on a tick, so a 3.5 s countdown with 1000 ms steps finishes on the fourth
            // tick, at about 4 s.
            Device.StartTimer(TimeSpan.FromMilliseconds(StepMs), () =>
            {
                if (current != generation)
                {
                    // Returning false cancels this Device timer for good.
                    return false;
                }
                // TimeChanged also fires on the final tick, before CountDownFinished.
                TimeChanged?.Invoke(this, EventArgs.Empty);
                if (TimeLeft > TimeSpan.Zero)
                {
                    return true;
                }
                // Stop comes before the event, so a handler that calls Restart gets a fresh run. A
                // handler that calls only Start resumes with no time left, and that run finishes
                // again on its next tick.
                Stop();
                CountDownFinished?.Invoke(this, EventArgs.Empty);
                return false;
            });
        }

        public void Stop()
        {
            stopwatch.Stop();
            generation++;
        }

        /// <summary>
        /// 停止して残り時間を最初に戻す
        /// </summary>
        public void Reset()
        {
            // Stop comes first so the old callback ends. Otherwise it could keep ticking against
            // the reset stopwatch.
            Stop();
            stopwatch.Reset();
        }

        public void Restart()
        {
            Reset();
            Start();
        }

        /// <summary>
        /// カウントダウンする時間を変更する
        /// </summary>
        public void SetTime(TimeSpan time)
        {
            // TimeLeft reads this field on every tick, so a new time applies even while the timer
            // runs. A time shorter than the time already elapsed ends the countdown on the next
            // tick.
            this.time = time;
        }

        public void Dispose()
        {
            // Dispose only stops the timer; the event subscribers stay attached.
            Stop();
        }
    }
}
