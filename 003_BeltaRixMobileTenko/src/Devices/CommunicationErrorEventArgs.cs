/*
 * Carries a CommunicationErrors value to event handlers; the constructor sets it once and it
 * cannot change.
 */
using System;

namespace BeltaRix.MobileTenko.Devices
{
    public class CommunicationErrorEventArgs : EventArgs
    {
        public CommunicationErrorEventArgs(CommunicationErrors error)
        {
            Error = error;
        }

        public CommunicationErrors Error { get; }
    }
}
