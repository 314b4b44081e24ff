/*
 * Holds the optional search conditions for the operating-mode records that UnyoModeEntity carries.
 * Each condition is one nullable property, serialized by Newtonsoft.Json under a snake_case key
 * and omitted while null. The four key columns (corporate code, base, mode class and sub class)
 * can only be matched exactly, through the bare key or its _match form. Each start, end and
 * past-data-viewing-end date and time can also be bounded with _from and _to. The data retention
 * period is typed long? to mirror the entity's long column and is the only condition with an
 * _unmatch key. No property here offers an _include or _list key.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// Each property is skipped only when it equals DefaultValue(null), so any non-null value is
	/// written, including values that look empty: DataHojiKikan = 0 serializes as
	/// "data_hoji_kikan": 0, and UnyoKaishiBi = "" serializes as "unyo_kaishi_bi": "". Dates and
	/// times are separate string properties. Setting UnyoKaishiBiFrom and UnyoKaishiBiTo therefore
	/// writes only the date range keys, and unyo_kaishi_jikoku_from/_to are written only if those
	/// properties are set as well. The values are plain strings, and nothing here checks their
	/// format before serialization.
	/// </summary>
	[JsonObject("unyomode")]
	public class UnyoModeParameter : ParameterBase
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
		/// 拠点　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? KyotenCode { get; set; }

		/// <summary>
		/// 拠点　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? KyotenCodeMatch { get; set; }

		/// <summary>
		/// 運用モード区分　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_mode_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoModeKubun { get; set; }

		/// <summary>
		/// 運用モード区分　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_mode_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoModeKubunMatch { get; set; }

		/// <summary>
		/// 運用モードサブ区分　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_mode_sub_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoModeSubKubun { get; set; }

		/// <summary>
		/// 運用モードサブ区分　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_mode_sub_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoModeSubKubunMatch { get; set; }

		/// <summary>
		/// 運用開始日　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_kaishi_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoKaishiBi { get; set; }

		/// <summary>
		/// 運用開始日　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_kaishi_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoKaishiBiMatch { get; set; }

		/// <summary>
		/// 運用開始日　から
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_kaishi_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoKaishiBiFrom { get; set; }

		/// <summary>
		/// 運用開始日 まで
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_kaishi_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoKaishiBiTo { get; set; }

		/// <summary>
		/// 運用開始時刻　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_kaishi_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoKaishiJikoku { get; set; }

		/// <summary>
		/// 運用開始時刻　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_kaishi_jikoku_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoKaishiJikokuMatch { get; set; }

		/// <summary>
		/// 運用開始時刻　から
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_kaishi_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoKaishiJikokuFrom { get; set; }

		/// <summary>
		/// 運用開始時刻 まで
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_kaishi_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoKaishiJikokuTo { get; set; }

		/// <summary>
		/// 運用終了日　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_shuryo_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoShuryoBi { get; set; }

		/// <summary>
		/// 運用終了日　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_shuryo_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoShuryoBiMatch { get; set; }

		/// <summary>
		/// 運用終了日　から
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_shuryo_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoShuryoBiFrom { get; set; }

		/// <summary>
		/// 運用終了日 まで
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_shuryo_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoShuryoBiTo { get; set; }

		/// <summary>
		/// 運用終了時刻　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_shuryo_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoShuryoJikoku { get; set; }

		/// <summary>
		/// 運用終了時刻　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_shuryo_jikoku_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoShuryoJikokuMatch { get; set; }

		/// <summary>
		/// 運用終了時刻　から
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_shuryo_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoShuryoJikokuFrom { get; set; }

		/// <summary>
		/// 運用終了時刻 まで
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_shuryo_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? UnyoShuryoJikokuTo { get; set; }

		/// <summary>
		/// 過去データ閲覧終了日　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("kako_data_etsuran_shuryo_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? KakoDataEtsuranShuryoBi { get; set; }

		/// <summary>
		/// 過去データ閲覧終了日　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("kako_data_etsuran_shuryo_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? KakoDataEtsuranShuryoBiMatch { get; set; }

		/// <summary>
		/// 過去データ閲覧終了日　から
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("kako_data_etsuran_shuryo_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? KakoDataEtsuranShuryoBiFrom { get; set; }

		/// <summary>
		/// 過去データ閲覧終了日 まで
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("kako_data_etsuran_shuryo_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? KakoDataEtsuranShuryoBiTo { get; set; }

		/// <summary>
		/// 過去データ閲覧終了時刻　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("kako_data_etsuran_shuryo_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? KakoDataEtsuranShuryoJikoku { get; set; }

		/// <summary>
		/// 過去データ閲覧終了時刻　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("kako_data_etsuran_shuryo_jikoku_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? KakoDataEtsuranShuryoJikokuMatch { get; set; }

		/// <summary>
		/// 過去データ閲覧終了時刻　から
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("kako_data_etsuran_shuryo_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? KakoDataEtsuranShuryoJikokuFrom { get; set; }

		/// <summary>
		/// 過去データ閲覧終了時刻 まで
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("kako_data_etsuran_shuryo_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string? KakoDataEtsuranShuryoJikokuTo { get; set; }

		/// <summary>
		/// データ保持期間　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("data_hoji_kikan", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? DataHojiKikan { get; set; }

		/// <summary>
		/// データ保持期間　完全一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("data_hoji_kikan_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? DataHojiKikanMatch { get; set; }

		/// <summary>
		/// データ保持期間　不一致
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("data_hoji_kikan_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? DataHojiKikanUnmatch { get; set; }

		/// <summary>
		/// データ保持期間　から
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("data_hoji_kikan_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? DataHojiKikanFrom { get; set; }

		/// <summary>
		/// データ保持期間 まで
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("data_hoji_kikan_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? DataHojiKikanTo { get; set; }

		#endregion
	}
}
