using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 注意喚起形態区分を規定します。
    /// </summary>
    public enum Approach
    {
        /// <summary>
        /// 対面
        /// </summary>
        [Description("対面")]
        [Code("1")]
        FaceToFace = 0x01,

        /// <summary>
        /// 電話
        /// </summary>
        [Description("電話")]
        [Code("2")]
        Tel = 0x02,

        /// <summary>
        /// IT
        /// </summary>
        [Description("IT")]
        [Code("3")]
        It = 0x03,

        /// <summary>
        /// 共同
        /// </summary>
        [Description("共同")]
        [Code("4")]
        Cooperative = 0x04,

        /// <summary>
        /// 遠隔
        /// </summary>
        [Description("遠隔")]
        [Code("5")]
        Remote = 0x05,

        /// <summary>
        /// その他
        /// </summary>
        [Description("その他")]
        [Code("9")]
        Other = 0x09,

        /// <summary>
        /// IT/遠隔
        /// </summary>
        [Description("IT/遠隔")]
        [Code("99")]
        ItOrRemote = 0x63,

        /// <summary>
        /// 遠隔 (生体認証を実施していないため呼出不可)
        /// </summary>
        [Description("遠隔(生体認証なし)")]
        RemoteBiocertification = 0x64,
    }
}
