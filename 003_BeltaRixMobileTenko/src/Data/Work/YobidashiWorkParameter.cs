/*
 * Carries optional filter values for the yobidashiwork parameter object, serialized by
 * Newtonsoft.Json. Most fields come as a group: a plain key plus some of the _match, _from/_to and
 * _list variants, each written under its own key. Every property defaults to null and uses
 * DefaultValueHandling.Ignore, so only the members a caller assigns appear in the JSON. The
 * TenkoSeq group is typed long?, while every other member, including TenkoSeqList, is a string
 * sent verbatim.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Work
{
	/// <summary>
	/// 呼出作業のパラメータ
	/// </summary>
	[JsonObject("yobidashiwork")]
	public class YobidashiWorkParameter : ParameterBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public YobidashiWorkParameter() : base()
		{
		}

		/// <summary>
		/// Because the declared default is null rather than 0, an unset value is omitted. A value
		/// of 0 differs from that default, so it is still written as "tenko_seq": 0.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? TenkoSeq { get; set; }

		[DefaultValue(null)]
		[JsonProperty("tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? TenkoSeqMatch { get; set; }

		/// <summary>
		/// The range bounds are independent properties. Setting TenkoSeqFrom = 100 alone writes
		/// "tenko_seq_from": 100 and no tenko_seq_to key, and nothing here checks that From is not
		/// greater than To.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("tenko_seq_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? TenkoSeqFrom { get; set; }

		[DefaultValue(null)]
		[JsonProperty("tenko_seq_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? TenkoSeqTo { get; set; }

		/// <summary>
		/// Typed as string while the rest of the TenkoSeq group is long?, so the caller builds the
		/// whole list text. It is written as one JSON string, with no joining or splitting done in
		/// this class.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("tenko_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string TenkoSeqList { get; set; }

		[DefaultValue(null)]
		[JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string HojinCode { get; set; }

		[DefaultValue(null)]
		[JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string HojinCodeMatch { get; set; }

		/// <summary>
		/// The hojin code group has _match and _list variants but no _from/_to, unlike the kyoten,
		/// shain and room groups that follow.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string HojinCodeList { get; set; }

		[DefaultValue(null)]
		[JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenCode { get; set; }

		[DefaultValue(null)]
		[JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenCodeMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("kyoten_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenCodeFrom { get; set; }

		[DefaultValue(null)]
		[JsonProperty("kyoten_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenCodeTo { get; set; }

		[DefaultValue(null)]
		[JsonProperty("kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenCodeList { get; set; }

		/// <summary>
		/// The shain id group has all four variants. As strings, its From and To bounds are carried
		/// without any conversion here.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("shain_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShainId { get; set; }

		[DefaultValue(null)]
		[JsonProperty("shain_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShainIdMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("shain_id_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShainIdFrom { get; set; }

		[DefaultValue(null)]
		[JsonProperty("shain_id_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShainIdTo { get; set; }

		[DefaultValue(null)]
		[JsonProperty("shain_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShainIdList { get; set; }

		/// <summary>
		/// The room id group mirrors the shain id group, with plain, _match, _from, _to and _list
		/// keys.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("room_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string RoomId { get; set; }

		[DefaultValue(null)]
		[JsonProperty("room_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string RoomIdMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("room_id_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string RoomIdFrom { get; set; }

		[DefaultValue(null)]
		[JsonProperty("room_id_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string RoomIdTo { get; set; }

		[DefaultValue(null)]
		[JsonProperty("room_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string RoomIdList { get; set; }

		/// <summary>
		/// The call-method division has _match and _list but no range bounds.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("yobidashi_shudan_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiShudanKubun { get; set; }

		[DefaultValue(null)]
		[JsonProperty("yobidashi_shudan_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiShudanKubunMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("yobidashi_shudan_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiShudanKubunList { get; set; }

		/// <summary>
		/// Only plain and _match keys exist for the operating-mode division; there is no _list
		/// form.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unyo_mode_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UnyoModeKubun { get; set; }

		[DefaultValue(null)]
		[JsonProperty("unyo_mode_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UnyoModeKubunMatch { get; set; }

		/// <summary>
		/// The tenko type division has the same key set as the call-method division: plain, _match
		/// and _list.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("tenko_shubetsu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string TenkoShubetsuKubun { get; set; }

		[DefaultValue(null)]
		[JsonProperty("tenko_shubetsu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string TenkoShubetsuKubunMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("tenko_shubetsu_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string TenkoShubetsuKubunList { get; set; }

		/// <summary>
		/// The start date is a plain string. No date parsing or format check happens in this class,
		/// so any text assigned is written unchanged, and a From/To pair is sent without being
		/// compared.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("yobidashi_taiki_kaishi_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiTaikiKaishiBi { get; set; }

		[DefaultValue(null)]
		[JsonProperty("yobidashi_taiki_kaishi_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiTaikiKaishiBiMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("yobidashi_taiki_kaishi_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiTaikiKaishiBiFrom { get; set; }

		[DefaultValue(null)]
		[JsonProperty("yobidashi_taiki_kaishi_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiTaikiKaishiBiTo { get; set; }

		/// <summary>
		/// The start time group has _match and range keys like the date group, but no _list key.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("yobidashi_taiki_kaishi_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiTaikiKaishiJikoku { get; set; }

		[DefaultValue(null)]
		[JsonProperty("yobidashi_taiki_kaishi_jikoku_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiTaikiKaishiJikokuMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("yobidashi_taiki_kaishi_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiTaikiKaishiJikokuFrom { get; set; }

		[DefaultValue(null)]
		[JsonProperty("yobidashi_taiki_kaishi_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiTaikiKaishiJikokuTo { get; set; }

		/// <summary>
		/// The call-state division is the only division with _from and _to keys besides _match and
		/// _list.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("yobidashi_jotai_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiJotaiKubun { get; set; }

		[DefaultValue(null)]
		[JsonProperty("yobidashi_jotai_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiJotaiKubunMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("yobidashi_jotai_kubun_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiJotaiKubunFrom { get; set; }

		[DefaultValue(null)]
		[JsonProperty("yobidashi_jotai_kubun_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiJotaiKubunTo { get; set; }

		[DefaultValue(null)]
		[JsonProperty("yobidashi_jotai_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string YobidashiJotaiKubunList { get; set; }

		/// <summary>
		/// The token has only plain and _match keys. Like the other members, it is left out of the
		/// JSON while null.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("token", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string Token { get; set; }

		[DefaultValue(null)]
		[JsonProperty("token_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string TokenMatch { get; set; }

		/// <summary>
		/// The uketsuke hojin code group has the same key set as hojin_code: plain, _match and
		/// _list, with no range bounds.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("uketsuke_hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeHojinCode { get; set; }

		[DefaultValue(null)]
		[JsonProperty("uketsuke_hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeHojinCodeMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("uketsuke_hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeHojinCodeList { get; set; }

		/// <summary>
		/// The uketsuke kyoten code group repeats the kyoten_code key set, including the _from/_to
		/// bounds.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("uketsuke_kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeKyotenCode { get; set; }

		[DefaultValue(null)]
		[JsonProperty("uketsuke_kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeKyotenCodeMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("uketsuke_kyoten_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeKyotenCodeFrom { get; set; }

		[DefaultValue(null)]
		[JsonProperty("uketsuke_kyoten_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeKyotenCodeTo { get; set; }

		[DefaultValue(null)]
		[JsonProperty("uketsuke_kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeKyotenCodeList { get; set; }

		/// <summary>
		/// The uketsuke shain id group ends the class with all four variants, matching shain_id.
		/// Each of its keys is written only when its property is non-null.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("uketsuke_shain_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeShainId { get; set; }

		[DefaultValue(null)]
		[JsonProperty("uketsuke_shain_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeShainIdMatch { get; set; }

		[DefaultValue(null)]
		[JsonProperty("uketsuke_shain_id_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeShainIdFrom { get; set; }

		[DefaultValue(null)]
		[JsonProperty("uketsuke_shain_id_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeShainIdTo { get; set; }

		[DefaultValue(null)]
		[JsonProperty("uketsuke_shain_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UketsukeShainIdList { get; set; }

	}
}
