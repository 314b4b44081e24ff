namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 起動時点検を規定します。
    /// </summary>
    public enum StartupInspection
    {
        /// <summary>
        /// 実施済み
        /// </summary>
        [Code("1")]
        Implemented = 1,

        /// <summary>
        /// 未実施
        /// </summary>
        [Code("2")]
        NotImplemented = 2,
    }
}
