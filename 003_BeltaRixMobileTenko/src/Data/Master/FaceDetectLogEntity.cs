using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// 顔認識ログテーブルエンティティ (facedetectlog)
	/// </summary>
	[JsonObject("facedetectlog")]
	public class FaceDetectLogEntity : EntityBase
	{
		#region プロパティ

		/// <summary>
		/// log_no (乗務員顔検知ログ番号)
		/// </summary>
		[DataObjectField(true)]
		[DefaultValue(0)]
		[JsonProperty("log_no")]
		public int LogNo { get; set; }

		/// <summary>
		/// hojin_code (法人コード)
		/// </summary>
		[Description("S1=1:ASC,S2=1:ASC")]
		[DefaultValue("")]
		[JsonProperty("hojin_code")]
		public string HojinCode { get; set; } = string.Empty;

		/// <summary>
		/// ninsho_bi (認識日)
		/// </summary>
		[Description("S1=2:ASC,S2=2:DESC")]
		[DefaultValue("")]
		[JsonProperty("ninsho_bi")]
		public string NinshoBi { get; set; } = string.Empty;

		/// <summary>
		/// ninsho_jikoku (認識時刻)
		/// </summary>
		[Description("S1=3:ASC,S2=3:DESC")]
		[DefaultValue("")]
		[JsonProperty("ninsho_jikoku")]
		public string NinshoJikoku { get; set; } = string.Empty;

		/// <summary>
		/// jomuin_id (乗務員ID)
		/// </summary>
		[Description("S1=4:ASC,S2=4:ASC")]
		[DefaultValue("")]
		[JsonProperty("jomuin_id")]
		public string JomuinId { get; set; } = string.Empty;

		/// <summary>
		/// ninsho_kekka_kubun (認識結果区分)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("ninsho_kekka_kubun")]
		public string NinshoKekkaKubun { get; set; } = string.Empty;

		/// <summary>
		/// ninsho_joho (認識情報)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("ninsho_joho")]
		public string NinshoJoho { get; set; } = string.Empty;

		/// <summary>
		/// biko (備考)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("biko")]
		public string Biko { get; set; } = string.Empty;

		#endregion プロパティ
	}
}
