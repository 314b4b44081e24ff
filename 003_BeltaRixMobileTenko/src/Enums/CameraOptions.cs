using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// カメラ種別を規定します。
    /// </summary>
    public enum CameraOptions
    {
        /// <summary>
        /// 背面カメラ
        /// </summary>
        [Description("背面")]
        Rear = 0x00,
        /// <summary>
        /// 前面カメラ
        /// </summary>
        [Description("前面")]
        Front = 0x01
    }
}
