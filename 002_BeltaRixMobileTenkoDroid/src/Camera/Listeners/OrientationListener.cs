/*
 * Turns raw orientation readings into quarter-turn steps and reports a step only when it changes.
 */
using Android.Content;
using Android.Hardware;
using Android.Runtime;
using Android.Views;
using System;

namespace BeltaRix.MobileTenko.Droid.Camera.Listeners
{
    /// <summary>
    /// 検出方向リスナー
    /// </summary>
    public class OrientationListener : OrientationEventListener
    {
        /// <summary>
        /// Starting at -1, which no step equals, makes the first reading always report.
        /// </summary>
        private int lastDeviceDegree = -1;

        public OrientationListener(Context context, [GeneratedEnum] SensorDelay rate) : base(context, rate)
        { }

        public Action<int> OnOrientationChangedAction { get; set; }

        public override void OnOrientationChanged(int orientation)
        {
            // Rounds to the nearest multiple of 90: 44 gives 0, 45 gives 90, 314 gives 270 and 315
            // gives 360, so 360 is reported separately from 0.
            var deviceDegree = (orientation + 45) / 90 * 90;
            if (lastDeviceDegree != deviceDegree)
            {
                lastDeviceDegree = deviceDegree;
                OnOrientationChangedAction?.Invoke(deviceDegree);
            }
        }
    }
}
