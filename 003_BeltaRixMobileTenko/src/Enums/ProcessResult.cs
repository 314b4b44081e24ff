namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 処理結果を表す列挙体です。
    /// </summary>
    public enum ProcessResult
    {
        /// <summary>
        /// 正常
        /// </summary>
        [Code("1")]
        Normal = 1,
        /// <summary>
        /// 異常
        /// </summary>
        [Code("2")]
        Abnormal = 2,
        /// <summary>
        /// タイムアウト
        /// </summary>
        [Code("3")]
        Timeout = 3,
        /// <summary>
        /// やり直し
        /// </summary>
        [Code("4")]
        Redo = 4,
    }
}
