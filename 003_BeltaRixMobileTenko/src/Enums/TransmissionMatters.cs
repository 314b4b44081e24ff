namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 伝達事項有無選択肢を規定します。
    /// </summary>
    public enum TransmissionMatters
    {
        /// <summary>
        /// 有り
        /// </summary>
        [Code("1")]
        Yes = 1,

        /// <summary>
        /// 無し
        /// </summary>
        [Code("2")]
        No = 2,
    }
}
