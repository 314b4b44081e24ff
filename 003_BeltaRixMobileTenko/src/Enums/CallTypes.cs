using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 点呼区分を規定します。
    /// </summary>
    public enum CallTypes
    {
        /// <summary>
        /// 乗務前
        /// </summary>
        [Code("1")]
        [Description("乗務前")]
        Opening = 1,

        /// <summary>
        /// 乗務後
        /// </summary>
        [Code("2")]
        [Description("乗務後")]
        Closing = 2,

        /// <summary>
        /// 中間
        /// </summary>
        [Code("3")]
        [Description("中間")]
        Interval = 3,
    }
}
