/*
 * Holds a flat set of optional values, each mapped to a snake_case JSON key through
 * Newtonsoft.Json, for a receiver to read as one request object. The class has no logic: callers
 * set only the properties they need and leave the rest null. Because every property pairs
 * DefaultValue(null) with DefaultValueHandling.Ignore, serialization writes only the non-null
 * ones. Most keys come in families that share a stem and differ by suffix (_match, _from, _to,
 * _list, _include, _prefix). The class never combines, validates or chooses between family
 * members, so their meaning is set by whoever reads the values.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
	/// <summary>
	/// 受講記録画面に渡されるパラメータ
	/// </summary>
	[JsonObject("jukokiroku")]
	public class JukoKirokuParameter : ParameterBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JukoKirokuParameter()
		{
		}

		/// <summary>
		/// Opens the juko_seq family: this bare value plus _match, _from, _to and _list variants.
		/// DefaultValue(null) with DefaultValueHandling.Ignore drops the key only when the value is
		/// null. JukoSeq = 0 is still written as "juko_seq":0, because 0 is not equal to the
		/// declared default.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? JukoSeq { get; set; }
		/// <summary>
		/// A separate property from JukoSeq with its own key. Both can be set at once, and both are
		/// then serialized, so setting one never clears the other.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? JukoSeqMatch { get; set; }
		/// <summary>
		/// From and To are independent nullable bounds. Nothing checks that both are set or that
		/// From is not greater than To. Setting only JukoSeqFrom = 10 yields just
		/// {"juko_seq_from":10}.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_seq_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? JukoSeqFrom { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_seq_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? JukoSeqTo { get; set; }
		/// <summary>
		/// Typed as string even though the single-value members are long?. The list travels as one
		/// opaque string, and this class neither splits nor parses it. A separator convention or a
		/// malformed element is the reader's concern, and a value such as "1,x" is accepted here
		/// unchanged.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoSeqList { get; set; }
		/// <summary>
		/// Only null is omitted, not an empty string: HojinCode = "" serializes as "hojin_code":"".
		/// To drop a condition from the output, set the property back to null.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string HojinCode { get; set; }
		[DefaultValue(null)]
		[JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string HojinCodeMatch { get; set; }
		/// <summary>
		/// When reading JSON into a long? property, a number outside the long range or a
		/// non-numeric string makes Newtonsoft throw. It does not leave the property null in that
		/// case.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_tani_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? JukoTaniSeq { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_tani_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? JukoTaniSeqMatch { get; set; }
		/// <summary>
		/// The jomuin_id family has four members: bare, _match, _include and _list. All four are
		/// independent strings, and none is derived from another.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinId { get; set; }
		[DefaultValue(null)]
		[JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinIdMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("jomuin_id_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinIdInclude { get; set; }
		[DefaultValue(null)]
		[JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinIdList { get; set; }
		/// <summary>
		/// Unlike the id family, the name family has no _list member, only bare, _match and
		/// _include.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("jomuin_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinName { get; set; }
		[DefaultValue(null)]
		[JsonProperty("jomuin_name_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinNameMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("jomuin_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinNameInclude { get; set; }
		/// <summary>
		/// Dates are held as strings, so no date parsing or format check happens in this class. Any
		/// ordering between JukoBiFrom and JukoBiTo depends on how the reader compares the text.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoBi { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoBiMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoBiFrom { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoBiTo { get; set; }
		/// <summary>
		/// The start-time family has only bare, _from and _to members, with no _match or _list, and
		/// all are strings.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_kaishi_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoKaishiJikoku {get; set;}
		[DefaultValue(null)]
		[JsonProperty("juko_kaishi_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoKaishiJikokuFrom { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_kaishi_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoKaishiJikokuTo { get; set; }
		/// <summary>
		/// Mirrors the start-time family key for key, with "shuryo" in place of "kaishi" in each
		/// JSON name.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_shuryo_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoShuryoJikoku { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_shuryo_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoShuryoJikokuFrom { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_shuryo_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoShuryoJikokuTo { get; set; }
		/// <summary>
		/// The kubun families here and below share one shape (bare, _match, _list), all strings.
		/// JukoShubetsuKubunList is a single string like the other _list members.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_shubetsu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoShubetsuKubun { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_shubetsu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoShubetsuKubunMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_shubetsu_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoShubetsuKubunList { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_tani_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoTaniKubun { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_tani_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoTaniKubunMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_tani_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoTaniKubunList { get; set; }
		/// <summary>
		/// The title family adds _include beside _match, giving three string variants and no _list.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_title", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuTitle { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_title_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuTitleMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_title_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuTitleInclude { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKubun { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKubunMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKubunList { get; set; }
		/// <summary>
		/// ShidoKomokuSeq and its _match member are long?, while the matching _list member stays a
		/// string, following the same split as the juko_seq family.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? ShidoKomokuSeq { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? ShidoKomokuSeqMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuSeqList { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuCode { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuCodeMatch { get; set; }
		/// <summary>
		/// _prefix appears only in the shido_komoku_code family. It is a plain string like its
		/// siblings, and no prefix logic runs here.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_code_prefix", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuCodePrefix { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuCodeList { get; set; }
		/// <summary>
		/// The inner-code family repeats the bare, _match and _list shape without _prefix, so the
		/// two code families are not interchangeable key sets.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_inner_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuInnerCode { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_inner_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuInnerCodeMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_inner_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuInnerCodeList { get; set; }
		/// <summary>
		/// The display-name values come in two pairs, plain and "robot", each with only a bare key
		/// and an _include key. The four properties are independent, so setting the robot name does
		/// not affect the plain one.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_hyoji_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuHyojiName { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_hyoji_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuHyojiNameInclude { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_hyoji_name_robot", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuHyojiNameRobot { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_komoku_hyoji_name_robot_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKomokuHyojiNameRobotInclude { get; set; }
		/// <summary>
		/// Held as a string with _from and _to bounds. As with the dates, no numeric or time
		/// parsing is done, so any range check depends on the reader's interpretation.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("shido_jikan", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoJikan { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_jikan_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoJikanFrom { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_jikan_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoJikanTo { get; set; }
		/// <summary>
		/// Bare plus _include only. There is no _match or _list member for this key.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("shiyo_shiryo", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShiyoShiryo { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shiyo_shiryo_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShiyoShiryoInclude { get; set; }
		/// <summary>
		/// The body_id family follows the common bare, _match and _list shape, all strings.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("body_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string BodyId { get; set; }
		[DefaultValue(null)]
		[JsonProperty("body_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string BodyIdMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("body_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string BodyIdList { get; set; }
		/// <summary>
		/// The jomuin_kyoten code and name families each have _match and _list but no _include. The
		/// kyoten_code and kyoten_name families below repeat the same shape under shorter keys.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("jomuin_kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinKyotenCode { get; set; }
		[DefaultValue(null)]
		[JsonProperty("jomuin_kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinKyotenCodeMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("jomuin_kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinKyotenCodeList { get; set; }
		[DefaultValue(null)]
		[JsonProperty("jomuin_kyoten_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinKyotenName { get; set; }
		[DefaultValue(null)]
		[JsonProperty("jomuin_kyoten_name_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinKyotenNameMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("jomuin_kyoten_name_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JomuinKyotenNameList { get; set; }
		/// <summary>
		/// These keys have no jomuin_ prefix, so they are separate values from the JomuinKyoten
		/// properties above. Setting one group leaves the other null and absent from the output.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenCode { get; set; }
		[DefaultValue(null)]
		[JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenCodeMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenCodeList { get; set; }
		[DefaultValue(null)]
		[JsonProperty("kyoten_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenName { get; set; }
		[DefaultValue(null)]
		[JsonProperty("kyoten_name_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenNameMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("kyoten_name_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KyotenNameList { get; set; }
		/// <summary>
		/// Four capture-path pairs follow, for facecheck, moviestart, movieviewing and movieend.
		/// Each pair has a bare key and an _include key. The paths are plain strings, and this
		/// class does not check them against any file system.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("facecheck_capture_filepath", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string FacecheckCaptureFilepath { get; set; }
		[DefaultValue(null)]
		[JsonProperty("facecheck_capture_filepath_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string FacecheckCaptureFilepathInclude { get; set; }
		[DefaultValue(null)]
		[JsonProperty("moviestart_capture_filepath", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string MoviestartCaptureFilepath { get; set; }
		[DefaultValue(null)]
		[JsonProperty("moviestart_capture_filepath_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string MoviestartCaptureFilepathInclude { get; set; }
		[DefaultValue(null)]
		[JsonProperty("movieviewing_capture_filepath", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string MovieviewingCaptureFilepath { get; set; }
		[DefaultValue(null)]
		[JsonProperty("movieviewing_capture_filepath_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string MovieviewingCaptureFilepathInclude { get; set; }
		[DefaultValue(null)]
		[JsonProperty("movieend_capture_filepath", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string MovieendCaptureFilepath { get; set; }
		[DefaultValue(null)]
		[JsonProperty("movieend_capture_filepath_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string MovieendCaptureFilepathInclude { get; set; }
		/// <summary>
		/// The unko_kanrisha group pairs _match members for the id and the name with an
		/// _include-only pair for its capture path.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("unko_kanrisha_shain_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UnkoKanrishaShainId { get; set; }
		[DefaultValue(null)]
		[JsonProperty("unko_kanrisha_shain_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UnkoKanrishaShainIdMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("unko_kanrisha_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UnkoKanrishaName { get; set; }
		[DefaultValue(null)]
		[JsonProperty("unko_kanrisha_name_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UnkoKanrishaNameMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("unko_kanrisha_capture_filepath", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UnkoKanrishaCaptureFilepath { get; set; }
		[DefaultValue(null)]
		[JsonProperty("unko_kanrisha_capture_filepath_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UnkoKanrishaCaptureFilepathInclude { get; set; }
		/// <summary>
		/// The jisshi_basho family uses bare, _include and _list, with no _match member.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("jisshi_basho", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JisshiBasho { get; set; }
		[DefaultValue(null)]
		[JsonProperty("jisshi_basho_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JisshiBashoInclude { get; set; }
		[DefaultValue(null)]
		[JsonProperty("jisshi_basho_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JisshiBashoList { get; set; }
		/// <summary>
		/// The two comment families, naiyo and kekka, each carry only a bare key and an _include
		/// key.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("shido_naiyo_comment", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoNaiyoComment { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_naiyo_comment_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoNaiyoCommentInclude { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_kekka_comment", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKekkaComment { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_kekka_comment_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoKekkaCommentInclude { get; set; }
		/// <summary>
		/// Follows the kubun shape of bare, _match and _list, all strings.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("shido_jokyo_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoJokyoKubun { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_jokyo_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoJokyoKubunMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("shido_jokyo_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string ShidoJokyoKubunList { get; set; }
		/// <summary>
		/// Reuses the juko_seq value types: bare and _match are long?, _list is a string. It has no
		/// _from or _to, so no range can be expressed for this key.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("koshin_moto_juko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? KoshinMotoJukoSeq { get; set; }
		[DefaultValue(null)]
		[JsonProperty("koshin_moto_juko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public long? KoshinMotoJukoSeqMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("koshin_moto_juko_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string KoshinMotoJukoSeqList { get; set; }
		/// <summary>
		/// Three result-kubun families follow (movie, discussion and overall) with identical suffix
		/// sets. Their keys differ only by prefix, so editing one JsonProperty name changes the
		/// JSON contract for that single property only.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("movie_juko_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string MovieJukoKekkaKubun { get; set; }
		[DefaultValue(null)]
		[JsonProperty("movie_juko_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string MovieJukoKekkaKubunMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("movie_juko_kekka_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string MovieJukoKekkaKubunList { get; set; }
		[DefaultValue(null)]
		[JsonProperty("discussion_juko_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string DiscussionJukoKekkaKubun { get; set; }
		[DefaultValue(null)]
		[JsonProperty("discussion_juko_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string DiscussionJukoKekkaKubunMatch { get; set; }
		[DefaultValue(null)]
		[JsonProperty("discussion_juko_kekka_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string DiscussionJukoKekkaKubunList { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoKekkaKubun { get; set; }
		[DefaultValue(null)]
		[JsonProperty("juko_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoKekkaKubunMatch { get; set; }
		/// <summary>
		/// A property added here should copy both attributes. Without DefaultValueHandling.Ignore,
		/// a null value is written as "key":null under Newtonsoft's default
		/// NullValueHandling.Include, instead of being left out as in every other property. When
		/// reading, an absent key and an explicit null both leave the property null, so the two
		/// cases cannot be told apart after deserialization.
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_kekka_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string JukoKekkaKubunList { get; set; }
	}
}
