namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 健康状態選択肢を規定します。
    /// </summary>
    public enum HealthCondition
    {
        /// <summary>
        /// 良い
        /// </summary>
        [Code("1")]
        Good = 1,

        /// <summary>
        /// 普通
        /// </summary>
        [Code("2")]
        Normal = 2,

        /// <summary>
        /// 不調
        /// </summary>
        [Code("3")]
        Poor = 3,

        /// <summary>
        /// 症状に重いため、運行中止
        /// </summary>
        [Code("4")]
        StopOperation = 4,
    }
}
