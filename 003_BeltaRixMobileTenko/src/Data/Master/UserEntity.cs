using Newtonsoft.Json;
using BeltaRix.MobileTenko.Net.Converters;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// ユーザーエンティティ
	/// </summary>
	[JsonObject("user")]
	public class UserEntity : EntityBase
	{
		#region エンティティ

		/// <summary>
		/// ユーザーID
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=1:ASC"), DefaultValue("")]
		[JsonProperty("user_id")]
		public string UserId { get; set; } = string.Empty;

		/// <summary>
		/// ユーザー名
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("user_name")]
		public string UserName { get; set; } = string.Empty;

		/// <summary>
		/// パスワード
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("password")]
		public string Password { get; set; } = string.Empty;

		/// <summary>
		/// 営業所コード
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("eigyosho_code")]
		public string EigyoshoCode { get; set; } = string.Empty;

		/// <summary>
		/// グループコード
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("group_code")]
		public string GroupCode { get; set; } = string.Empty;

		/// <summary>
		/// 担当者コード
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("tantosha_code")]
		public string TantoshaCode { get; set; } = string.Empty;

		#endregion

		#region 追加列
		/// <summary>
		/// マスタ更新可能フラグ
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty("master_koshin_kano_flag")]
		[JsonConverter(typeof(BooleanJsonConverter))]
		public bool MasterKoshinKanoFlag { get; set; }

		/// <summary>
		/// ファイル出力可能フラグ
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty("file_shutsuryoku_kano_flag")]
		[JsonConverter(typeof(BooleanJsonConverter))]
		public bool FileShutsuryokuKanoFlag { get; set; }
		#endregion
	}
}
