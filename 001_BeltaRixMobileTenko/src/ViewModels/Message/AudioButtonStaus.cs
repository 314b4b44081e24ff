namespace BeltaRix.MobileTenko.ViewModels.Message
{
    /// <summary>
    /// State of the audio button. Recording and playing are separate states, so only one can be
    /// active at a time.
    /// </summary>
    public enum AudioButtonStaus
    {
        /// <summary>
        /// 停止中
        /// </summary>
        Stopped,

        /// <summary>
        /// 録音中
        /// </summary>
        Recording,

        /// <summary>
        /// 再生中
        /// </summary>
        Playing
    }
}
