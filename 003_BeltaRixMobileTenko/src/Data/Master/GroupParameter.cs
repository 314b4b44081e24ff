using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// グループテーブルパラメータ (group)
	/// </summary>
	[JsonObject("group")]
	public class GroupParameter : ParameterBase
	{
		#region プロパティ

		/// <summary>
		/// group_code (グループコード)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("group_code", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string GroupCode { get; set; }

		/// <summary>
		/// group_code (グループコード検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("group_code_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string GroupCodeMatch { get; set; }

		/// <summary>
		/// group_code (グループコード前方一致検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("group_code_prefix", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string GroupCodePrefix { get; set; }

		/// <summary>
		/// group_name (グループ名称)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("group_name", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string GroupName { get; set; }

		/// <summary>
		/// group_name (グループ名称部分一致検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("group_name_include", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string GroupNameInclude { get; set; }

		/// <summary>
		/// biko (備考)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("biko", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string Biko { get; set; }

		#endregion プロパティ
	}
}
