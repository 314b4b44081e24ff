using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 通話種別を表す列挙体です。
    /// </summary>
    public enum CallMethod
    {
        /// <summary>
        /// ビデオ通話
        /// </summary>
        [Code("1")]
        [Description("ビデオ通話")]
        Vedio = 1,

        /// <summary>
        /// 電話点呼
        /// </summary>
        [Code("2")]
        [Description("電話点呼")]
        Telephone = 2,
    }
}
