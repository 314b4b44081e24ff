using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// アルコールチェック種別を規定します
    /// </summary>
    public enum AlcoholCheckTypes
    {
        /// <summary>
        /// チェック無し
        /// </summary>
        [Description("チェック無し")]
        [Code("1")]
        None,
        /// <summary>
        /// 顔チェック
        /// </summary>
        [Description("顔チェック")]
        [Code("2")]
        FaceCheck,
        /// <summary>
        /// 本人確認
        /// </summary>
        [Description("本人確認")]
        [Code("3")]
        Identification
    }
}
