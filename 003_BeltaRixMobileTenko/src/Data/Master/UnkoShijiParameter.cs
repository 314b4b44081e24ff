/*
 * Holds the optional search conditions for the operating-instruction records that UnkoShijiEntity
 * carries, as nullable properties that Newtonsoft.Json writes out under snake_case keys. Each
 * entity column gets a family of keys: the bare column name and its _match form (both documented
 * as exact match), _include for partial match, _unmatch for mismatch, _from and _to for a range,
 * and _list. Every property defaults to null and uses DefaultValueHandling.Ignore against
 * DefaultValue(null), so only the conditions a caller actually sets appear in the serialized JSON.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// A property is left out of the JSON only while it equals its DefaultValue, which is null. So
	/// a caller who sets HojinCode = "" writes an empty-string condition under hojin_code rather
	/// than no condition, and removing a condition means setting it back to null. The bare key and
	/// its _match twin (for example unko_shiji_id and unko_shiji_id_match) are separate properties,
	/// so setting both writes both keys. The corporate code has six key forms and no _include key,
	/// while unko_shiji_id and unko_shiji_naiyo each have all seven forms.
	/// </summary>
	[JsonObject("unkoshiji")]
	public class UnkoShijiParameter : ParameterBase
	{
		#region パラメータ

		/// <summary>
		/// 法人コード　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? HojinCode { get; set; }

		/// <summary>
		/// 法人コード　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? HojinCodeMatch { get; set; }

		/// <summary>
		/// 法人コード　不一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? HojinCodeUnmatch { get; set; }

		/// <summary>
		/// 法人コード　から
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? HojinCodeFrom { get; set; }

		/// <summary>
		/// 法人コード まで
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? HojinCodeTo { get; set; }

		/// <summary>
		/// 法人コード　リスト
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? HojinCodeList { get; set; }

		/// <summary>
		/// 運行指示ID　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiId { get; set; }

		/// <summary>
		/// 運行指示ID　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiIdMatch { get; set; }

		/// <summary>
		/// 運行指示ID　部分一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_id_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiIdInclude { get; set; }

		/// <summary>
		/// 運行指示ID　不一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_id_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiIdUnmatch { get; set; }

		/// <summary>
		/// 運行指示ID　から
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_id_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiIdFrom { get; set; }

		/// <summary>
		/// 運行指示ID まで
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_id_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiIdTo { get; set; }

		/// <summary>
		/// 運行指示ID　リスト
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiIdList { get; set; }

		/// <summary>
		/// 運行指示内容　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiNaiyo { get; set; }

		/// <summary>
		/// 運行指示内容　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_naiyo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiNaiyoMatch { get; set; }

		/// <summary>
		/// 運行指示内容　部分一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_naiyo_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiNaiyoInclude { get; set; }

		/// <summary>
		/// 運行指示内容　不一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_naiyo_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiNaiyoUnmatch { get; set; }

		/// <summary>
		/// 運行指示内容　から
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_naiyo_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiNaiyoFrom { get; set; }

		/// <summary>
		/// 運行指示内容 まで
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_naiyo_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiNaiyoTo { get; set; }

		/// <summary>
		/// 運行指示内容　リスト
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_shiji_naiyo_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnkoShijiNaiyoList { get; set; }

		#endregion
	}
}
