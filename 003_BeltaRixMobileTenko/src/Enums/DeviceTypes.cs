namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 機器種別を表す列挙体です。
    /// </summary>
    public enum DeviceTypes
    {
        /// <summary>
        /// アルコール測定器
        /// </summary>
        [Code(@"ALC")]
        Alcometer,

        /// <summary>
        /// 血圧計
        /// </summary>
        [Code(@"BP")]
        Sphygmomanometer,

        /// <summary>
        /// 体温計
        /// </summary>
        [Code(@"TEMP")]
        Code,

        /// <summary>
        /// 静脈認証
        /// </summary>
        [Code(@"VEIN")]
        VeinAuthentication,

        /// <summary>
        /// カメラ
        /// </summary>
        [Code(@"CAM")]
        WebCamera,

        /// <summary>
        /// マイク
        /// </summary>
        [Code(@"MIC")]
        Microphone,

        /// <summary>
        /// パトライト
        /// </summary>
        [Code(@"PAT")]
        PatLamp,

        /// <summary>
        /// ﾊﾝﾃﾞｨｶｰﾄﾞﾘｰﾀﾞｰ
        /// </summary>
        [Code(@"ICCR")]
        CardReader,

        /// <summary>
        /// 音声入出力
        /// </summary>
        [Code(@"SND")]
        Sound,
    }
}
