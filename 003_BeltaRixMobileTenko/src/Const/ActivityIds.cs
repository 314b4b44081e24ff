using System.Collections.Generic;

namespace BeltaRix.MobileTenko.Const
{
    /// <summary>
    /// タブレット表示画面ID パブリッククラス
    /// </summary>
    public static class ActivityIds
    {
        /// <summary>
        /// 本人認証
        /// </summary>
        public static readonly string Identification = "0010";

        /// <summary>
        /// アルコール測定
        /// </summary>
        public static readonly string AlcoholMeasurement = "0020";

        /// <summary>
        /// 免許有効チェック
        /// </summary>
        public static readonly string DriversLicenseCheck = "0030";

        /// <summary>
        /// 車号機チェック
        /// </summary>
        public static readonly string VehicleNumberCheck = "0040";

        /// <summary>
        /// デジタル健康チェック
        /// </summary>
        public static readonly string HealthCheck = "0050";

        /// <summary>
        /// 業後連絡
        /// </summary>
        public static readonly string WorkContact = "0060";

        /// <summary>
        /// 運転状況入力
        /// </summary>
        public static readonly string DrivingStatusEntry = "0070";

        /// <summary>
        /// 伝達事項
        /// </summary>
        public static readonly string MessageEntry = "0080";

        /// <summary>
        /// 日常点検
        /// </summary>
        public static readonly string VehicleInspection = "0140";

        /// <summary>
        /// 血圧測定
        /// </summary>
        public static readonly string BloodPressureMeasurement = "0160";

        /// <summary>
        /// 体温測定
        /// </summary>
        public static readonly string TemperatureMeasurement = "0170";

        /// <summary>
        /// 指示事項
        /// </summary>
        public static readonly string SafetyInstructions = "0190";

        /// <summary>
        /// 使用する画面IDのリスト
        /// </summary>
        public static readonly List<string> All = new List<string>
        {
            Identification,
            AlcoholMeasurement,
            DriversLicenseCheck,
            VehicleNumberCheck,
            HealthCheck,
            WorkContact,
            MessageEntry,
            DrivingStatusEntry,
            VehicleInspection,
            BloodPressureMeasurement,
            TemperatureMeasurement,
            SafetyInstructions,
        };
    }
}
