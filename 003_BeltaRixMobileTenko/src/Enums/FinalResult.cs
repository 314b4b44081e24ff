namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 最終結果を表す列挙体です。
    /// </summary>
    public enum FinalResult
    {
        /// <summary>
        /// 未設定
        /// </summary>
        [Code("0")]
        Unknown = 0,
        /// <summary>
        /// 許可
        /// </summary>
        [Code("1")]
        Allowed = 1,
        /// <summary>
        /// 不許可
        /// </summary>
        [Code("2")]
        NotAllowed = 2
    }
}
