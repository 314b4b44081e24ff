using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// フレームレート指定を規定します。
    /// </summary>
    public enum VideoFrameRate
    {
        /// <summary>
        /// 高（30fps）
        /// </summary>
        [Description("高")]
        High = 0,
        /// <summary>
        /// 中（15fps）
        /// </summary>
        [Description("中")]
        Normal = 1,
        /// <summary>
        /// 低（5fps）
        /// </summary>
        [Description("低")]
        Low = 2
    }
}
