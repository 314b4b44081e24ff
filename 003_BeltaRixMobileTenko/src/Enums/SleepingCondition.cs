namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 睡眠状況判定選択肢を規定します。
    /// </summary>
    public enum SleepingCondition
    {
        /// <summary>
        /// 適切
        /// </summary>
        [Code("1")]
        Proper = 1,

        /// <summary>
        /// 不足
        /// </summary>
        [Code("2")]
        Insufficient = 2
    }
}
