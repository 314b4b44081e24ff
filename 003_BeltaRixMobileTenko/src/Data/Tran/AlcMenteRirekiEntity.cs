using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
	/// <summary>
	/// アルコール点検整備履歴のエンティティクラス
	/// </summary>
	[JsonObject("alcmenterireki")]
	public class AlcMenteRirekiEntity : EntityBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AlcMenteRirekiEntity() : base()
		{
		}

		/// <summary>
		/// 法人コード
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=1:ASC")]
		[DefaultValue("")]
		[JsonProperty("hojin_code")]
		public string HojinCode {get; set; } = string.Empty;

		/// <summary>
		/// 機種名
		/// </summary>
		[DataObjectField(true)]
		[DefaultValue("")]
		[JsonProperty("kishu_name")]
		public string KishuName {get; set; } = string.Empty;

		/// <summary>
		/// デバイスID
		/// </summary>
		[DataObjectField(true)]
		[DefaultValue("")]
		[JsonProperty("device_id")]
		public string DeviceId {get; set; } = string.Empty;

		/// <summary>
		/// 実施日
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=2:DESC")]
		[DefaultValue("")]
		[JsonProperty("jisshi_bi")]
		public string JisshiBi {get; set; } = string.Empty;

		/// <summary>
		/// 実施時刻
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("jisshi_jikoku")]
		public string JisshiJikoku {get; set; } = string.Empty;

		/// <summary>
		/// デバイス名称
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("device_name")]
		public string DeviceName {get; set; } = string.Empty;

		/// <summary>
		/// 拠点コード
		/// </summary>
		[Description("S1=3:ASC")]
		[DefaultValue("")]
		[JsonProperty("kyoten_code")]
		public string KyotenCode {get; set; } = string.Empty;

		/// <summary>
		/// 点検整備者コード
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("tenkensha_code")]
		public string TenkenshaCode {get; set; } = string.Empty;

		/// <summary>
		/// 結果
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("result")]
		public string Result {get; set; } = string.Empty;

		/// <summary>
		/// 電力
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("power")]
		public string Power {get; set; } = string.Empty;

		/// <summary>
		/// ダメージ
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("damage")]
		public string Damage {get; set; } = string.Empty;

		/// <summary>
		/// 通常時検知量
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("normal_detection")]
		public string NormalDetection {get; set; } = string.Empty;

		/// <summary>
		/// 異常時検知量
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("abnormal_detection")]
		public string AbnormalDetection {get; set; } = string.Empty;

		/// <summary>
		/// 備考
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("biko")]
		public string Biko {get; set; } = string.Empty;

	}
}
