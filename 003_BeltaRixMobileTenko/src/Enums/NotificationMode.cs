using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 通知モード区分
    /// </summary>
    public enum NotificationMode
    {
        /// <summary>
        /// 点呼結果
        /// </summary>
        [Description(@"点呼結果")]
        [Code(@"1")]
        TenkoResult = 0x00,
        /// <summary>
        /// 管理者確認結果NG
        /// </summary>
        [Description(@"管理者確認結果NG")]
        [Code(@"6")]
        ManagerConfirmationResultNG = 0x01,
        /// <summary>
        /// アルコール検知
        /// </summary>
        [Description(@"アルコール検知")]
        [Code(@"8")]
        AlcDetection = 0x02
    }
}
