/*
 * Carries an integer countdown value to event handlers; the constructor sets it once and it stays
 * read-only.
 */
using System;

namespace BeltaRix.MobileTenko.Devices
{
    public class CountDownEventArgs : EventArgs
    {
        public CountDownEventArgs(int countDown)
        {
            CountDown = countDown;
        }

        public int CountDown { get; }
    }
}
