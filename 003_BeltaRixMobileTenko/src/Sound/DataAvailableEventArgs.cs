using System;

namespace BeltaRix.MobileTenko.Sound
{
    /// <summary>
    /// Audio data event; only the first BytesRecorded bytes of Buffer are valid, and the buffer may
    /// be larger.
    /// </summary>
    public class DataAvailableEventArgs : EventArgs
    {
        public DataAvailableEventArgs(byte[] buffer, int bytes)
        {
            Buffer = buffer;
            BytesRecorded = bytes;
        }

        /// <summary>
        /// Buffer containing the data
        /// </summary>
        public byte[] Buffer { get; }

        /// <summary>
        /// Number of valid bytes in the buffer
        /// </summary>
        public int BytesRecorded { get; }
    }
}
