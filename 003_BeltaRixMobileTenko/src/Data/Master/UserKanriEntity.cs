using Newtonsoft.Json;
using BeltaRix.MobileTenko.Net.Converters;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// ユーザー管理エンティティ
	/// </summary>
	[JsonObject("userkanri")]
	public class UserKanriEntity : EntityBase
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
		/// 最終ログイン日時（YYYYMMDDHHMMSSFFF）
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("login_nichiji")]
		public string LoginNichiji { get; set; } = string.Empty;

		/// <summary>
		/// ロックアウト発生日時（YYYYMMDDHHMMSSFFF）
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("lockout_nichiji")]
		public string LockoutNichiji { get; set; } = string.Empty;

		/// <summary>
		/// 最終パスワード変更日時（YYYYMMDDHHMMSSFFF）
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("password_henko_nichiji")]
		public string PasswordHenkoNichiji { get; set; } = string.Empty;

		/// <summary>
		/// パスワード履歴1
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("password_rireki_1")]
		public string PasswordRireki1 { get; set; } = string.Empty;

		/// <summary>
		/// パスワード履歴2
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("password_rireki_2")]
		public string PasswordRireki2 { get; set; } = string.Empty;

		/// <summary>
		/// パスワード履歴3
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("password_rireki_3")]
		public string PasswordRireki3 { get; set; } = string.Empty;

		/// <summary>
		/// パスワード履歴4
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("password_rireki_4")]
		public string PasswordRireki4 { get; set; } = string.Empty;

		/// <summary>
		/// パスワード履歴5
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("password_rireki_5")]
		public string PasswordRireki5 { get; set; } = string.Empty;

		/// <summary>
		/// パスワード履歴6
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("password_rireki_6")]
		public string PasswordRireki6 { get; set; } = string.Empty;

		/// <summary>
		/// パスワード履歴7
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("password_rireki_7")]
		public string PasswordRireki7 { get; set; } = string.Empty;

		/// <summary>
		/// パスワード履歴8
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("password_rireki_8")]
		public string PasswordRireki8 { get; set; } = string.Empty;

		/// <summary>
		/// パスワード履歴9
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("password_rireki_9")]
		public string PasswordRireki9 { get; set; } = string.Empty;

		/// <summary>
		/// パスワード履歴10
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("password_rireki_10")]
		public string PasswordRireki10 { get; set; } = string.Empty;

		#endregion

		#region 追加列
		/// <summary>
		/// ロックアウトフラグ
		/// </summary>
		[JsonProperty("lockout_flag")]
		[DefaultValue(false)]
		[JsonConverter(typeof(BooleanJsonConverter))]
		public bool LockoutFlag { get; set; } = false;

		/// <summary>
		/// アカウント無効フラグ
		/// </summary>
		[JsonProperty("account_muko_flag")]
		[DefaultValue(false)]
		[JsonConverter(typeof(BooleanJsonConverter))]
		public bool AccountMukoFlag { get; set; } = false;

		#endregion

	}
}
