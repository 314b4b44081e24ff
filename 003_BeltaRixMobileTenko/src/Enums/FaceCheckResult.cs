namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 顔チェック結果を規定します。
    /// </summary>
    public enum FaceCheckResult
    {
        /// <summary>
        /// 正常
        /// </summary>
        [Code("1")]
        OK = 1,
        /// <summary>
        /// 異常
        /// </summary>
        [Code("2")]
        NG = 2,
    }
}
