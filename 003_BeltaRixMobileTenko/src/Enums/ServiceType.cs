using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// サービス種別区分を規定します。
    /// </summary>
    public enum ServiceType
    {
        /// <summary>
        /// なし
        /// </summary>
        [Description("なし")]
        [Code("00")]
        None = 0x00,

        /// <summary>
        /// 集荷
        /// </summary>
        [Description("集荷")]
        [Code("01")]
        Pickup = 0x01,

        /// <summary>
        /// 納品
        /// </summary>
        [Description("納品")]
        [Code("02")]
        Delivery = 0x02
    }
}
