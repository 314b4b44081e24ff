/*
 * Carries a status event's new integer value; the constructor sets it once and nothing can change
 * it.
 */
using System;

namespace BeltaRix.MobileTenko.Devices
{
    public class StatusChangedEventArgs : EventArgs
    {
        public StatusChangedEventArgs(int value)
        {
            NewValue = value;
        }

        public int NewValue { get; }
    }
}
