using Newtonsoft.Json;
using System.ComponentModel;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.GyomuRenraku
{

    /// <summary>
    /// 業務連絡拡張Entityクラス
    /// </summary>
    [JsonObject("gyomurenrakukakucho")]
    public class GyomuRenrakuKakuchoExEntity : EntityBase
    {

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code")]
        [DataObjectField(true)]
        [DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 業務連絡シーケンス
        /// </summary>
        [JsonProperty("gyomu_renraku_seq")]
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue(0)]
        public int GyomuRenrakuSeq { get; set; }

        /// <summary>
        /// 点呼種別区分
        /// </summary>
        [JsonProperty("tenko_shubetsu_kubun")]
        [DataObjectField(true)]
        [DefaultValue("")]
        public string TenkoShubetsuKubun { get; set; } = string.Empty;

        /// <summary>
        /// 画像表示形式区分
        /// </summary>
        [JsonProperty("gazo_hyoji_keishiki_kubun")]
        [DefaultValue("")]
        public string GazoHyojiKeishikiKubun { get; set; } = string.Empty;

        /// <summary>
        /// 業務連絡タイトル
        /// </summary>
        [JsonProperty("gyomu_renraku_title")]
        [DefaultValue("")]
        public string GyomuRenrakuTitle { get; set; } = string.Empty;

        /// <summary>
        /// 業務連絡内容
        /// </summary>
        [JsonProperty("gyomu_renraku_naiyo")]
        [DefaultValue("")]
        public string GyomuRenrakuNaiyo { get; set; } = string.Empty;

        /// <summary>
        /// 点呼記録簿記載用
        /// </summary>
        [JsonProperty("tenko_kirokubo_kisaiyo")]
        [DefaultValue("")]
        public string TenkoKirokuboKisaiyo { get; set; } = string.Empty;

        /// <summary>
        /// 月曜日通知フラグ
        /// </summary>
        [JsonProperty("mon_tsuchi_flag")]
        [DefaultValue(false)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool MonTsuchiFlag { get; set; }

        /// <summary>
        /// 火曜日通知フラグ
        /// </summary>
        [JsonProperty("tue_tsuchi_flag")]
        [DefaultValue(false)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool TueTsuchiFlag { get; set; }

        /// <summary>
        /// 水曜日通知フラグ
        /// </summary>
        [JsonProperty("wed_tsuchi_flag")]
        [DefaultValue(false)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool WedTsuchiFlag { get; set; }

        /// <summary>
        /// 木曜日通知フラグ
        /// </summary>
        [JsonProperty("thu_tsuchi_flag")]
        [DefaultValue(false)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool ThuTsuchiFlag { get; set; }

        /// <summary>
        /// 金曜日通知フラグ
        /// </summary>
        [JsonProperty("fri_tsuchi_flag")]
        [DefaultValue(false)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool FriTsuchiFlag { get; set; }

        /// <summary>
        /// 土曜日通知フラグ
        /// </summary>
        [JsonProperty("sat_tsuchi_flag")]
        [DefaultValue(false)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool SatTsuchiFlag { get; set; }

        /// <summary>
        /// 日曜日通知フラグ
        /// </summary>
        [JsonProperty("sun_tsuchi_flag")]
        [DefaultValue(false)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool SunTsuchiFlag { get; set; }

        /// <summary>
        /// 開始日
        /// </summary>
        [JsonProperty("kaishi_bi")]
        [DefaultValue("")]
        public string KaishiBi { get; set; } = string.Empty;

        /// <summary>
        /// 終了日
        /// </summary>
        [JsonProperty("shuryo_bi")]
        [DefaultValue("")]
        public string ShuryoBi { get; set; } = string.Empty;

        /// <summary>
        /// 表示順
        /// </summary>
        [JsonProperty("hyoji_jun")]
        [Description("S2=1:ASC")]
        [DefaultValue(0)]
        public long HyojiJun { get; set; }

        /// <summary>
        /// 表示順枝番
        /// </summary>
        [JsonProperty("hyoji_jun_edaban")]
        [Description("S2=2:ASC")]
        [DefaultValue(0)]
        public long HyojiJunEdaban { get; set; }

        /// <summary>
        /// 正解値
        /// </summary>
        [JsonProperty("seikaichi")]
        [DefaultValue("")]
        public string Seikaichi { get; set; } = string.Empty;

        /// <summary>
        /// 帳票出力位置
        /// </summary>
        [JsonProperty("chohyo_shutsuryoku_ichi")]
        [DefaultValue("")]
        public string ChohyoShutsuryokuIchi { get; set; } = string.Empty;

        /// <summary>
        /// 業務連絡名
        /// </summary>
        [JsonProperty("gyomu_renraku_name")]
        [DefaultValue("")]
        public string GyomuRenrakuName { get; set; } = string.Empty;

        /// <summary>
        /// 帳票列タイトル
        /// </summary>
        [JsonProperty("chohyo_retsu_title")]
        [DefaultValue("")]
        public string ChohyoRetsuTitle { get; set; } = string.Empty;

        /// <summary>
        /// 選択肢区分
        /// </summary>
        [JsonProperty("sentakushi_kubun")]
        [DefaultValue("")]
        public string SentakushiKubun { get; set; } = string.Empty;

        /// <summary>
        /// 表示用画像パス
        /// </summary>
        [JsonProperty("hyoji_gazou_path")]
        [DefaultValue("")]
        public string HyojiGazouPath { get; set; } = string.Empty;

        /// <summary>
        /// 通知種別区分
        /// </summary>
        [JsonProperty("tsuchi_shubetsu_kubun")]
        [DefaultValue("")]
        public string TsuchiShubetsuKubun { get; set; } = string.Empty;

        /// <summary>
        /// 指定日
        /// </summary>
        [JsonProperty("shitei_bi")]
        [DefaultValue("")]
        public string ShiteiBi { get; set; } = string.Empty;

        /// <summary>
        /// 通知先区分
        /// </summary>
        [JsonProperty("tsuchisaki_kubun")]
        [DefaultValue("")]
        public string TsuchisakiKubun { get; set; } = string.Empty;

        /// <summary>
        /// 拠点コード
        /// </summary>
        [JsonProperty("kyoten_code")]
        [DefaultValue("")]
        public string KyotenCode { get; set; } = string.Empty;

        /// <summary>
        /// 画面表示内容
        /// </summary>
        [JsonProperty("gamen_hyoji_naiyo")]
        [DefaultValue("")]
        public string GamenHyojiNaiyo { get; set; } = string.Empty;

        /// <summary>
        /// 帳票表示内容
        /// </summary>
        [JsonProperty("chohyo_hyoji_naiyo")]
        [DefaultValue("")]
        public string ChohyoHyojiNaiyo { get; set; } = string.Empty;

        /// <summary>
        /// 連絡回数（数値型）
        /// </summary>
        [JsonProperty("renraku_count")]
        [DefaultValue(null)]
        public int? RenrakuCount { get; set; }

        /// <summary>
        /// 現在連絡回数（数値型）
        /// </summary>
        [JsonProperty("cur_renraku_count")]
        [DefaultValue(null)]
        public int? CurRenrakuCount { get; set; }

        /// <summary>
        /// 車両連絡回数（数値型）
        /// </summary>
        [JsonProperty("sharyo_renraku_count")]
        [DefaultValue(null)]
        public int? SharyoRenrakuCount { get; set; }

        /// <summary>
        /// 車両現在連絡回数（数値型）
        /// </summary>
        [JsonProperty("sharyo_cur_renraku_count")]
        [DefaultValue(null)]
        public int? SharyoCurRenrakuCount { get; set; }
    }
}
