namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 顔確認結果種別を規定します
    /// </summary>
    public enum FaceConfirmResultType
    {
        /// <summary>
        /// 一致
        /// </summary>
        [Code("0")]
        Match = 0,
        /// <summary>
        /// 不一致
        /// </summary>
        [Code("1")]
        Unmatch = 1,
        /// <summary>
        /// 認証失敗
        /// </summary>
        [Code("2")]
        Failure = 2,
    }
}
