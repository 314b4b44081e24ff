using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 認証タイプ
    /// </summary>
    public enum AuthType
    {
        /// <summary>
        /// なし
        /// </summary>
        [Description("なし")]
        [Code("0")]
        Nothing = 0x00,

        /// <summary>
        /// パスワード
        /// </summary>
        [Description("パスワード")]
        [Code("1")]
        Password = 0x01,

        /// <summary>
        /// 静脈
        /// </summary>
        [Description("静脈")]
        [Code("2")]
        Vein = 0x02,

        /// <summary>
        /// 免許証
        /// </summary>
        [Description("免許証")]
        [Code("3")]
        License = 0x03,

        /// <summary>
        /// 顔
        /// </summary>
        [Description("顔")]
        [Code("4")]
        Face = 0x04,
    }
}
