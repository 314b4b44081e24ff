using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// キャプチャー解像度指定を規定します。
    /// </summary>
    public enum VideoResolution
    {
        /// <summary>
        /// 縦横値が最も大きい解像度（1280×720）
        /// </summary>
        [Description("1280×720")]
        High = 0,
        /// <summary>
        /// 縦横値が3番目に大きい解像度（640×480）
        /// </summary>
        [Description("640×480")]
        Normal = 1,
        /// <summary>
        /// 縦横値が5番目に大きい解像度(320×240）
        /// </summary>
        [Description("320×240")]
        Low = 2
    }
}
