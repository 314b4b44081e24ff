using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// パラメータテーブル「車輌詳細マスタ」
	/// </summary>
	[JsonObject("sharyoshosai")]
	public class SharyoShosaiParameter : ParameterBase
	{
		/// <summary>
		/// パラメータ車輌詳細マスタクラスのデフォルトコンストラクタ
		/// </summary>
		public SharyoShosaiParameter()
		{
		}

		/// <summary>
		/// 法人コード
		/// </summary>
		[JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string HojinCode { get; set; }

		/// <summary>
		/// 法人コード(完全一致)
		/// </summary>
		[JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string HojinCodeMatch { get; set; }

		/// <summary>
		/// 車輌番号
		/// </summary>
		[JsonProperty("sharyo_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string SharyoNo { get; set; }

		/// <summary>
		/// 車輌番号(完全一致)
		/// </summary>
		[JsonProperty("sharyo_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string SharyoNoMatch { get; set; }

		/// <summary>
		/// 車輌番号(完全リスト一致)
		/// </summary>
		[JsonProperty("sharyo_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string SharyoNoList { get; set; }

		/// <summary>
		/// 車輌詳細区分
		/// </summary>
		[JsonProperty("sharyo_shosai_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string SharyoShosaiKubun { get; set; }

		/// <summary>
		/// 車輌詳細区分(完全一致)
		/// </summary>
		[JsonProperty("sharyo_shosai_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string SharyoShosaiKubunMatch { get; set; }

		/// <summary>
		/// 車輌詳細区分(完全リスト一致)
		/// </summary>
		[JsonProperty("sharyo_shosai_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string SharyoShosaiKubunList { get; set; }

		/// <summary>
		/// 車輌詳細区分(サブ)
		/// </summary>
		[JsonProperty("sharyo_shosai_kubun_sub", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string SharyoShosaiKubunSub { get; set; }

		/// <summary>
		/// 車輌詳細区分(サブ)(完全一致)
		/// </summary>
		[JsonProperty("sharyo_shosai_kubun_sub_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string SharyoShosaiKubunSubMatch { get; set; }

		/// <summary>
		/// 車輌詳細区分(サブ)(完全リスト一致)
		/// </summary>
		[JsonProperty("sharyo_shosai_kubun_sub_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string SharyoShosaiKubunSubList { get; set; }

		/// <summary>
		/// 文字列１
		/// </summary>
		[JsonProperty("mojiretsu_1", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string Mojiretsu1 { get; set; }

		/// <summary>
		/// 文字列１(完全一致)
		/// </summary>
		[JsonProperty("mojiretsu_1_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string Mojiretsu1Match { get; set; }

		/// <summary>
		/// 文字列１(完全リスト一致)
		/// </summary>
		[JsonProperty("mojiretsu_1_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string Mojiretsu1List { get; set; }

		/// <summary>
		/// 文字列２
		/// </summary>
		[JsonProperty("mojiretsu_2", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string Mojiretsu2 { get; set; }

		/// <summary>
		/// 文字列２(完全一致)
		/// </summary>
		[JsonProperty("mojiretsu_2_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string Mojiretsu2Match { get; set; }

		/// <summary>
		/// 文字列２(完全リスト一致)
		/// </summary>
		[JsonProperty("mojiretsu_2_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string Mojiretsu2List { get; set; }

		/// <summary>
		/// 文字列３
		/// </summary>
		[JsonProperty("mojiretsu_3", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string Mojiretsu3 { get; set; }

		/// <summary>
		/// 文字列４
		/// </summary>
		[JsonProperty("mojiretsu_4", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string Mojiretsu4 { get; set; }

		/// <summary>
		/// 文字列５
		/// </summary>
		[JsonProperty("mojiretsu_5", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string Mojiretsu5 { get; set; }

		/// <summary>
		/// 数値１
		/// </summary>
		[JsonProperty("suchi_1", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? Suchi1 { get; set; }

		/// <summary>
		/// 数値２
		/// </summary>
		[JsonProperty("suchi_2", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? Suchi2 { get; set; }

		/// <summary>
		/// 数値３
		/// </summary>
		[JsonProperty("suchi_3", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? Suchi3 { get; set; }

		/// <summary>
		/// 数値４
		/// </summary>
		[JsonProperty("suchi_4", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? Suchi4 { get; set; }

		/// <summary>
		/// 数値５
		/// </summary>
		[JsonProperty("suchi_5", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? Suchi5 { get; set; }
	}
}
