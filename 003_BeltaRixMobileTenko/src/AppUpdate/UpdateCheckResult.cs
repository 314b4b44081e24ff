namespace BeltaRix.MobileTenko.AppUpdate
{
    /// <summary>
    /// 更新チェック結果。
    /// </summary>
    public enum UpdateCheckResult
    {
        /// <summary>
        /// キャンセル。
        /// </summary>
        Canceled = 0,

        /// <summary>
        /// 失敗。
        /// </summary>
        Failed = 1,

        /// <summary>
        /// 成功。
        /// </summary>
        Success = -1,

        /// <summary> 更新なし。 </summary>
        NotAvailable = 2
    }
}
