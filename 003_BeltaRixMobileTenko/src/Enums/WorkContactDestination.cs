namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 作業連絡種別を規定します。
    /// </summary>
    public enum WorkContactDestination
    {
        /// <summary>
        /// ドライバー
        /// </summary>
        [Code("1")]
        Driver = 1,

        /// <summary>
        /// 車輌
        /// </summary>
        [Code("2")]
        Vehicle = 2,
    }
}
