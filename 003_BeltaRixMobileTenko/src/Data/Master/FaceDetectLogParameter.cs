using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// 顔認識ログテーブルパラメータ (facedetectlog)
	/// </summary>
	[JsonObject("facedetectlog")]
	public class FaceDetectLogParameter : ParameterBase
	{
		#region プロパティ

		/// <summary>
		/// log_no (乗務員顔検知ログ番号)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("log_no", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public int? LogNo { get; set; }

		/// <summary>
		/// log_no (乗務員顔検知ログ番号検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("log_no_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public int? LogNoMatch { get; set; }

		/// <summary>
		/// log_no (乗務員顔検知ログ番号開始条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("log_no_from", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public int? LogNoFrom { get; set; }

		/// <summary>
		/// log_no (乗務員顔検知ログ番号終了条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("log_no_to", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public int? LogNoTo { get; set; }

		/// <summary>
		/// hojin_code (法人コード)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string HojinCode { get; set; }

		/// <summary>
		/// hojin_code (法人コード検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string HojinCodeMatch { get; set; }

		/// <summary>
		/// ninsho_bi (認識日)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("ninsho_bi", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string NinshoBi { get; set; }

		/// <summary>
		/// ninsho_bi (認識日検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("ninsho_bi_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string NinshoBiMatch { get; set; }

		/// <summary>
		/// ninsho_bi (認識日開始条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("ninsho_bi_from", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string NinshoBiFrom { get; set; }

		/// <summary>
		/// ninsho_bi (認識日終了条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("ninsho_bi_to", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string NinshoBiTo { get; set; }

		/// <summary>
		/// ninsho_jikoku (認識時刻)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("ninsho_jikoku", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string NinshoJikoku { get; set; }

		/// <summary>
		/// ninsho_jikoku (認識時刻検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("ninsho_jikoku_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string NinshoJikokuMatch { get; set; }

		/// <summary>
		/// ninsho_jikoku (認識時刻開始条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("ninsho_jikoku_from", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string NinshoJikokuFrom { get; set; }

		/// <summary>
		/// ninsho_jikoku (認識時刻終了条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("ninsho_jikoku_to", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string NinshoJikokuTo { get; set; }

		/// <summary>
		/// jomuin_id (乗務員ID)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("jomuin_id", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string JomuinId { get; set; }

		/// <summary>
		/// jomuin_id (乗務員ID検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("jomuin_id_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string JomuinIdMatch { get; set; }

		/// <summary>
		/// jomuin_id (乗務員IDリスト条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("jomuin_id_list", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string JomuinIdList { get; set; }

		/// <summary>
		/// ninsho_kekka_kubun (認識結果区分)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("ninsho_kekka_kubun", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string NinshoKekkaKubun { get; set; }

		/// <summary>
		/// ninsho_kekka_kubun (認識結果区分検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("ninsho_kekka_kubun_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string NinshoKekkaKubunMatch { get; set; }

		/// <summary>
		/// ninsho_joho (認識情報)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("ninsho_joho", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string NinshoJoho { get; set; }

		/// <summary>
		/// ninsho_joho (認識情報部分一致検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("ninsho_joho_include", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string NinshoJohoInclude { get; set; }

		/// <summary>
		/// biko (備考)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("biko", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string Biko { get; set; }

		/// <summary>
		/// biko (備考部分一致検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("biko_include", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string BikoInclude { get; set; }

		#endregion プロパティ
	}
}
