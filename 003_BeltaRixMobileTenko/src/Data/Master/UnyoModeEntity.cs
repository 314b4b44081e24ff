using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// 運用モードエンティティ
	/// </summary>
	[JsonObject("unyomode")]
	public class UnyoModeEntity : EntityBase
	{
		#region エンティティ

		/// <summary>
		/// 法人コード
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=1:ASC"), DefaultValue("")]
		[JsonProperty("hojin_code")]
		public string HojinCode { get; set; } = string.Empty;

		/// <summary>
		/// 拠点
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=2:ASC"), DefaultValue("")]
		[JsonProperty("kyoten_code")]
		public string KyotenCode { get; set; } = string.Empty;

		/// <summary>
		/// 運用モード区分
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=3:ASC"), DefaultValue("")]
		[JsonProperty("unyo_mode_kubun")]
		public string UnyoModeKubun { get; set; } = string.Empty;

		/// <summary>
		/// 運用モードサブ区分
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=4:ASC"), DefaultValue("")]
		[JsonProperty("unyo_mode_sub_kubun")]
		public string UnyoModeSubKubun { get; set; } = string.Empty;

		/// <summary>
		/// 運用開始日
		/// </summary>
		[JsonProperty("unyo_kaishi_bi")]
		[Description("S2=1:ASC,S3=1:DESC"), DefaultValue("")]
		public string UnyoKaishiBi { get; set; } = string.Empty;

		/// <summary>
		/// 運用開始時刻
		/// </summary>
		[JsonProperty("unyo_kaishi_jikoku")]
		[Description("S2=2:ASC,S3=2:DESC"), DefaultValue("")]
		public string UnyoKaishiJikoku { get; set; } = string.Empty;

		/// <summary>
		/// 運用終了日
		/// </summary>
		[JsonProperty("unyo_shuryo_bi")]
		[Description("S4=1:DESC,S5=1:ASC"), DefaultValue("")]
		public string UnyoShuryoBi { get; set; } = string.Empty;

		/// <summary>
		/// 運用終了時刻
		/// </summary>
		[JsonProperty("unyo_shuryo_jikoku")]
		[Description("S4=2:DESC,S5=2:ASC"), DefaultValue("")]
		public string UnyoShuryoJikoku { get; set; } = string.Empty;

		/// <summary>
		/// 過去データ閲覧終了日
		/// </summary>
		[JsonProperty("kako_data_etsuran_shuryo_bi")]
		[DefaultValue("")]
		public string KakoDataEtsuranShuryoBi { get; set; } = string.Empty;

		/// <summary>
		/// 過去データ閲覧終了時刻
		/// </summary>
		[JsonProperty("kako_data_etsuran_shuryo_jikoku")]
		[DefaultValue("")]
		public string KakoDataEtsuranShuryoJikoku { get; set; } = string.Empty;

		/// <summary>
		/// データ保持期間
		/// </summary>
		[DefaultValue(0)]
		[JsonProperty("data_hoji_kikan")]
		public long DataHojiKikan { get; set; }

		#endregion
	}
}
