using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
	/// <summary>
	/// アプリケーションログのエンティティクラス
	/// </summary>
	[JsonObject("applicationlog")]
	public class ApplicationLogEntity : EntityBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ApplicationLogEntity() : base()
		{
		}

		/// <summary>
		/// ログ番号
		/// </summary>
		[DataObjectField(true), Description("S1=1:ASC,S3=1:DESC"), DefaultValue(0)]
		[JsonProperty("log_no")]
		public int LogNo { get; set; }

		/// <summary>
		/// 出力日
		/// </summary>
		[Description("S2=1:ASC"), DefaultValue("")]
		[JsonProperty("shutsuryoku_bi")]
		public string ShutsuryokuBi { get; set; } = string.Empty;

		/// <summary>
		/// 出力時刻
		/// </summary>
		[Description("S2=2:ASC"), DefaultValue("")]
		[JsonProperty("shutsuryoku_jikoku")]
		public string ShutsuryokuJikoku { get; set; } = string.Empty;

		/// <summary>
		/// デバイスID
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("device_id")]
		public string DeviceId { get; set; } = string.Empty;

		/// <summary>
		/// ユーザーID
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("user_id")]
		public string UserId { get; set; } = string.Empty;

		/// <summary>
		/// 機能名
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("function_name")]
		public string FunctionName { get; set; } = string.Empty;

		/// <summary>
		/// ログ
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("log")]
		public string Log { get; set; } = string.Empty;

		/// <summary>
		/// ログ区分
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("log_kubun")]
		public string LogKubun { get; set; } = string.Empty;

	}
}
