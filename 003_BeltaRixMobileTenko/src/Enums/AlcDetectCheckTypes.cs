using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// アルコール検知確認種別を規定します
    /// </summary>
    public enum AlcDetectCheckTypes
    {
        /// <summary>
        /// 正常値チェック
        /// </summary>
        [Description("正常値チェック")]
        [Code("0")]
        NormalDetection = 0x00,
        /// <summary>
        /// 異常値チェック
        /// </summary>
        [Description("異常値チェック")]
        [Code("1")]
        AbnormalDetection = 0x01,
        /// <summary>
        /// 登録
        /// </summary>
        [Description("登録")]
        Register = 0x02,
    }
}
