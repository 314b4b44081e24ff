using BeltaRix.MobileTenko.Net.Converters;
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// 業務連絡テーブルエンティティ (gyomurenraku)
	/// </summary>
	[JsonObject("gyomurenraku")]
	public class GyomuRenrakuEntity : EntityBase
	{
		#region プロパティ

		/// <summary>
		/// gyomu_renraku_seq (業務連絡連番)
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=1:ASC")]
		[DefaultValue(0)]
		[JsonProperty("gyomu_renraku_seq")]
		public int GyomuRenrakuSeq { get; set; }

		/// <summary>
		/// hojin_code (法人コード)
		/// </summary>
		[Description("S4=1:ASC")]
		[DefaultValue("")]
		[JsonProperty("hojin_code")]
		public string HojinCode { get; set; } = string.Empty;

		/// <summary>
		/// tenko_shubetsu_kubun (点呼種別区分)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("tenko_shubetsu_kubun")]
		public string TenkoShubetsuKubun { get; set; } = string.Empty;

		/// <summary>
		/// mon_tsuchi_flag (月通知フラグ)
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty("mon_tsuchi_flag")]
		[JsonConverter(typeof(BooleanJsonConverter))]
		public bool MonTsuchiFlag { get; set; }

		/// <summary>
		/// tue_tsuchi_flag (火通知フラグ)
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty("tue_tsuchi_flag")]
		[JsonConverter(typeof(BooleanJsonConverter))]
		public bool TueTsuchiFlag { get; set; }

		/// <summary>
		/// wed_tsuchi_flag (水通知フラグ)
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty("wed_tsuchi_flag")]
		[JsonConverter(typeof(BooleanJsonConverter))]
		public bool WedTsuchiFlag { get; set; }

		/// <summary>
		/// thu_tsuchi_flag (木通知フラグ)
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty("thu_tsuchi_flag")]
		[JsonConverter(typeof(BooleanJsonConverter))]
		public bool ThuTsuchiFlag { get; set; }

		/// <summary>
		/// fri_tsuchi_flag (金通知フラグ)
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty("fri_tsuchi_flag")]
		[JsonConverter(typeof(BooleanJsonConverter))]
		public bool FriTsuchiFlag { get; set; }

		/// <summary>
		/// sat_tsuchi_flag (土通知フラグ)
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty("sat_tsuchi_flag")]
		[JsonConverter(typeof(BooleanJsonConverter))]
		public bool SatTsuchiFlag { get; set; }

		/// <summary>
		/// sun_tsuchi_flag (日通知フラグ)
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty("sun_tsuchi_flag")]
		[JsonConverter(typeof(BooleanJsonConverter))]
		public bool SunTsuchiFlag { get; set; }

		/// <summary>
		/// gazo_hyoji_keishiki_kubun (画像表示形式区分)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("gazo_hyoji_keishiki_kubun")]
		public string GazoHyojiKeishikiKubun { get; set; } = string.Empty;

		/// <summary>
		/// gyomu_renraku_title (業務連絡タイトル)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("gyomu_renraku_title")]
		public string GyomuRenrakuTitle { get; set; } = string.Empty;

		/// <summary>
		/// gyomu_renraku_naiyo (業務連絡内容)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("gyomu_renraku_naiyo")]
		public string GyomuRenrakuNaiyo { get; set; } = string.Empty;

		/// <summary>
		/// tenko_kirokubo_kisaiyo (点呼記録簿記載用)
		/// </summary>
		[Description("S4=3:ASC")]
		[DefaultValue("")]
		[JsonProperty("tenko_kirokubo_kisaiyo")]
		public string TenkoKirokuboKisaiyo { get; set; } = string.Empty;

		/// <summary>
		/// kaishi_bi (開始日)
		/// </summary>
		[Description("S2=1:ASC,S4=2:ASC")]
		[DefaultValue("")]
		[JsonProperty("kaishi_bi")]
		public string KaishiBi { get; set; } = string.Empty;

		/// <summary>
		/// shuryo_bi (終了日)
		/// </summary>
		[Description("S2=2:ASC,S3=1:DESC")]
		[DefaultValue("")]
		[JsonProperty("shuryo_bi")]
		public string ShuryoBi { get; set; } = string.Empty;

		/// <summary>
		/// hyoji_gazou_path (表示画像パス)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("hyoji_gazou_path")]
		public string HyojiGazouPath { get; set; } = string.Empty;

		#endregion プロパティ
	}
}
