using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// 業務連絡拡張テーブルエンティティ (gyomurenrakukakucho)
	/// </summary>
	[JsonObject("gyomurenrakukakucho")]
	public class GyomuRenrakuKakuchoEntity : EntityBase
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
		[DefaultValue("")]
		[JsonProperty("hojin_code")]
		public string HojinCode { get; set; } = string.Empty;

		/// <summary>
		/// kyoten_code (拠点コード)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("kyoten_code")]
		public string KyotenCode { get; set; } = string.Empty;

		/// <summary>
		/// gyomu_renraku_name (業務連絡名称)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("gyomu_renraku_name")]
		public string GyomuRenrakuName { get; set; } = string.Empty;

		/// <summary>
		/// hyoji_jun (表示順)
		/// </summary>
		[Description("S2=1:ASC")]
		[DefaultValue(0)]
		[JsonProperty("hyoji_jun")]
		public long HyojiJun { get; set; }

		/// <summary>
		/// hyoji_jun_edaban (表示順枝番)
		/// </summary>
		[Description("S2=2:ASC")]
		[DefaultValue(0)]
		[JsonProperty("hyoji_jun_edaban")]
		public long HyojiJunEdaban { get; set; }

		/// <summary>
		/// sentakushi_kubun (選択肢区分)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("sentakushi_kubun")]
		public string SentakushiKubun { get; set; } = string.Empty;

		/// <summary>
		/// seikaichi (正解値)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("seikaichi")]
		public string Seikaichi { get; set; } = string.Empty;

		/// <summary>
		/// chohyo_shutsuryoku_ichi (帳票出力位置)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("chohyo_shutsuryoku_ichi")]
		public string ChohyoShutsuryokuIchi { get; set; } = string.Empty;

		/// <summary>
		/// chohyo_retsu_title (帳票列タイトル)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("chohyo_retsu_title")]
		public string ChohyoRetsuTitle { get; set; } = string.Empty;

		/// <summary>
		/// tsuchi_shubetsu_kubun (通知種別区分)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("tsuchi_shubetsu_kubun")]
		public string TsuchiShubetsuKubun { get; set; } = string.Empty;

		/// <summary>
		/// shitei_bi (指定日)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("shitei_bi")]
		public string ShiteiBi { get; set; } = string.Empty;

		/// <summary>
		/// tsuchisaki_kubun (通知先区分)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("tsuchisaki_kubun")]
		public string TsuchisakiKubun { get; set; } = string.Empty;

		#endregion プロパティ
	}
}
