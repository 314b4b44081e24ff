using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// グループテーブルエンティティ (group)
	/// </summary>
	[JsonObject("group")]
	public class GroupEntity : EntityBase
	{
		#region プロパティ

		/// <summary>
		/// group_code (グループコード)
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=1:ASC")]
		[DefaultValue("")]
		[JsonProperty("group_code")]
		public string GroupCode { get; set; } = string.Empty;

		/// <summary>
		/// group_name (グループ名称)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("group_name")]
		public string GroupName { get; set; } = string.Empty;

		/// <summary>
		/// biko (備考)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("biko")]
		public string Biko { get; set; } = string.Empty;

		#endregion プロパティ
	}
}
