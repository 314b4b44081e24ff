/*
 * Carries optional filter values for inspection-history queries as JSON, using the same key names
 * as AlcMenteRirekiEntity. Unlike the entity, whose strings start as string.Empty, every property
 * here starts null and is marked DefaultValue(null) with DefaultValueHandling.Ignore.
 * Newtonsoft.Json therefore writes a key only once a caller assigns it, so a fresh instance adds
 * no keys of its own. Each value is sent as a JSON string exactly as assigned, with no parsing or
 * checking in this class.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
	/// <summary>
	/// アルコール点検整備履歴のパラメータ
	/// </summary>
	[JsonObject("alcmenterireki")]
	public class AlcMenteRirekiParameter : ParameterBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AlcMenteRirekiParameter() : base()
		{
		}

		/// <summary>
		/// Null is the declared default, so leaving this unset drops hojin_code from the output. An
		/// empty string is not the default, so assigning "" still writes "hojin_code": "".
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string HojinCode { get; set; }

		/// <summary>
		/// Written under its own key and independent of HojinCode: setting one does not fill in or
		/// clear the other, and either can appear alone.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string HojinCodeMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("kishu_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KishuName { get; set; }

		[DefaultValue(null)]
		[JsonProperty("kishu_name_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KishuNameMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("device_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string DeviceId { get; set; }

		[DefaultValue(null)]
		[JsonProperty("device_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string DeviceIdMatch { get; set; }

		/// <summary>
		/// Only the date field has _from and _to variants in this class. Each bound is written
		/// independently, so assigning only JisshiBiFrom produces jisshi_bi_from with no
		/// jisshi_bi_to key.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("jisshi_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JisshiBi { get; set; }

		[DefaultValue(null)]
		[JsonProperty("jisshi_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JisshiBiMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("jisshi_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JisshiBiFrom { get; set; }

		[DefaultValue(null)]
		[JsonProperty("jisshi_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JisshiBiTo { get; set; }

		/// <summary>
		/// jisshi_jikoku and device_name have only their plain key. Among the remaining fields,
		/// kyoten_code is the only one that also has a _match key.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("jisshi_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JisshiJikoku { get; set; }

		[DefaultValue(null)]
		[JsonProperty("device_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string DeviceName { get; set; }

		[DefaultValue(null)]
		[JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenCode { get; set; }

		[DefaultValue(null)]
		[JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenCodeMatch { get; set; }

		/// <summary>
		/// This property and the result and measurement fields below have one key each, which is
		/// written only when the value is non-null.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("tenkensha_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string TenkenshaCode { get; set; }

		[DefaultValue(null)]
		[JsonProperty("result", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string Result { get; set; }

		[DefaultValue(null)]
		[JsonProperty("power", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string Power { get; set; }

		[DefaultValue(null)]
		[JsonProperty("damage", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string Damage { get; set; }

		[DefaultValue(null)]
		[JsonProperty("normal_detection", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string NormalDetection { get; set; }

		[DefaultValue(null)]
		[JsonProperty("abnormal_detection", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string AbnormalDetection { get; set; }

		[DefaultValue(null)]
		[JsonProperty("biko", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string Biko { get; set; }

	}
}
