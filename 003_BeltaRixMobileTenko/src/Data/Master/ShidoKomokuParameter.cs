using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// パラメータテーブル「指導項目配置マスタ」
	/// </summary>
	[JsonObject("shidokomoku")]
	public class ShidoKomokuParameter : ParameterBase
	{
		/// <summary>
		/// パラメータ指導項目配置マスタクラスのデフォルトコンストラクタ
		/// </summary>
		public ShidoKomokuParameter()
		{
		}

		/// <summary>
		/// 指導項目配置ＳＥＱ
		/// </summary>
		[JsonProperty("shido_komoku_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public int? ShidoKomokuSeq { get; set; }

		/// <summary>
		/// 指導項目配置ＳＥＱ(完全一致)
		/// </summary>
		[JsonProperty("shido_komoku_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public int? ShidoKomokuSeqMatch { get; set; }

		/// <summary>
		/// 指導項目配置ＳＥＱ(検索開始値)
		/// </summary>
		[JsonProperty("shido_komoku_seq_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public int? ShidoKomokuSeqFrom { get; set; }

		/// <summary>
		/// 指導項目配置ＳＥＱ(検索終了値)
		/// </summary>
		[JsonProperty("shido_komoku_seq_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public int? ShidoKomokuSeqTo { get; set; }

		/// <summary>
		/// 法人コード
		/// </summary>
		[JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string HojinCode { get; set; }

		/// <summary>
		/// 法人コード(完全一致)
		/// </summary>
		[JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string HojinCodeMatch { get; set; }

		/// <summary>
		/// 法人コード(完全リスト一致)
		/// </summary>
		[JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string HojinCodeList { get; set; }

		/// <summary>
		/// 指導項目コード
		/// </summary>
		[JsonProperty("shido_komoku_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuCode { get; set; }

		/// <summary>
		/// 指導項目コード(完全一致)
		/// </summary>
		[JsonProperty("shido_komoku_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuCodeMatch { get; set; }

		/// <summary>
		/// 指導項目コード(前方一致)
		/// </summary>
		[JsonProperty("shido_komoku_code_prefix", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuCodePrefix { get; set; }

		/// <summary>
		/// 指導項目コード(完全リスト一致)
		/// </summary>
		[JsonProperty("shido_komoku_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuCodeList { get; set; }

		/// <summary>
		/// 指導項目内部コード
		/// </summary>
		[JsonProperty("shido_komoku_inner_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuInnerCode { get; set; }

		/// <summary>
		/// 指導項目内部コード(完全一致)
		/// </summary>
		[JsonProperty("shido_komoku_inner_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuInnerCodeMatch { get; set; }

		/// <summary>
		/// 指導項目内部コード(完全リスト一致)
		/// </summary>
		[JsonProperty("shido_komoku_inner_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuInnerCodeList { get; set; }

		/// <summary>
		/// 指導項目名称
		/// </summary>
		[JsonProperty("shido_komoku_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuName { get; set; }

		/// <summary> 
		///指導項目名称(一部一致)
		/// </summary>
		[JsonProperty("shido_komoku_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuNameInclude { get; set; }

		/// <summary>
		/// 指導項目表示名称
		/// </summary>
		[JsonProperty("shido_komoku_hyoji_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuHyojiName { get; set; }

		/// <summary>
		/// 指導項目表示名称(一部一致)
		/// </summary>
		[JsonProperty("shido_komoku_hyoji_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuHyojiNameInclude { get; set; }

		/// <summary>
		/// 指導項目表示名称（ロボット用）
		/// </summary>
		[JsonProperty("shido_komoku_hyoji_name_robot", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuHyojiNameRobot { get; set; }

		/// <summary>
		/// 指導項目表示名称（ロボット用）(一部一致)
		/// </summary>
		[JsonProperty("shido_komoku_hyoji_name_robot_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuHyojiNameRobotInclude { get; set; }

		/// <summary>
		/// 指導区分
		/// </summary>
		[JsonProperty("shido_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKubun { get; set; }

		/// <summary>
		/// 指導区分(完全一致)
		/// </summary>
		[JsonProperty("shido_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKubunMatch { get; set; }

		/// <summary>
		/// 指導区分(完全リスト一致)
		/// </summary>
		[JsonProperty("shido_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKubunList { get; set; }

		/// <summary>
		/// 表示順
		/// </summary>
		[JsonProperty("hyoji_jun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? HyojiJun { get; set; }

		/// <summary>
		/// 表示順(完全一致)
		/// </summary>
		[JsonProperty("hyoji_jun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? HyojiJunMatch { get; set; }

		/// <summary> 
		///表示順(完全リスト一致)
		/// </summary>
		[JsonProperty("hyoji_jun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string HyojiJunList { get; set; }

		/// <summary> 
		///有効開始年度
		/// </summary>
		[JsonProperty("yuko_kaishi_nendo", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? YukoKaishiNendo { get; set; }

		/// <summary>
		/// 有効開始年度(検索開始値)
		/// </summary>
		[JsonProperty("yuko_kaishi_nendo_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? YukoKaishiNendoFrom { get; set; }

		/// <summary> 
		///有効開始年度(検索終了値)
		/// </summary>
		[JsonProperty("yuko_kaishi_nendo_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? YukoKaishiNendoTo { get; set; }

		/// <summary>
		/// 有効終了年度
		/// </summary>
		[JsonProperty("yuko_shuryo_nendo", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? YukoShuryoNendo { get; set; }

		/// <summary> 
		///有効終了年度(検索開始値)
		/// </summary>
		[JsonProperty("yuko_shuryo_nendo_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? YukoShuryoNendoFrom { get; set; }

		/// <summary> 
		///有効終了年度(検索終了値)
		/// </summary>
		[JsonProperty("yuko_shuryo_nendo_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public long? YukoShuryoNendoTo { get; set; }

		/// <summary>
		/// 自動割り当て区分
		/// </summary>
		[JsonProperty("jido_wariate_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string JidoWariateKubun { get; set; }

		/// <summary>
		/// 自動割り当て区分(完全一致)
		/// </summary>
		[JsonProperty("jido_wariate_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string JidoWariateKubunMatch { get; set; }

		/// <summary>
		/// 自動割り当て区分(完全リスト一致)
		/// </summary>
		[JsonProperty("jido_wariate_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string JidoWariateKubunList { get; set; }

		/// <summary>
		/// 指導項目機能区分
		/// </summary>
		[JsonProperty("shido_komoku_kino_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuKinoKubun { get; set; }

		/// <summary>
		/// 指導項目機能区分(完全一致)
		/// </summary>
		[JsonProperty("shido_komoku_kino_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuKinoKubunMatch { get; set; }

		/// <summary>
		/// 指導項目機能区分(完全リスト一致)
		/// </summary>
		[JsonProperty("shido_komoku_kino_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShidoKomokuKinoKubunList { get; set; }

		/// <summary>
		/// 動画ファイル名
		/// </summary>
		[JsonProperty("movie_file_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string MovieFileName { get; set; }

		/// <summary>
		/// 動画ファイル名(完全一致)
		/// </summary>
		[JsonProperty("movie_file_name_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string MovieFileNameMatch { get; set; }

		/// <summary>
		/// 動画ファイル名(完全リスト一致)
		/// </summary>
		[JsonProperty("movie_file_name_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string MovieFileNameList { get; set; }

		/// <summary>
		/// 資料コード
		/// </summary>
		[JsonProperty("shiryo_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShiryoCode { get; set; }

		/// <summary>
		/// 資料コード(完全一致)
		/// </summary>
		[JsonProperty("shiryo_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShiryoCodeMatch { get; set; }

		/// <summary> 
		///資料コード(完全リスト一致)
		/// </summary>
		[JsonProperty("shiryo_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShiryoCodeList { get; set; }

		/// <summary> 
		///資料名
		/// </summary>
		[JsonProperty("shiryo_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShiryoName { get; set; }

		/// <summary> 
		///資料名(一部一致)
		/// </summary>
		[JsonProperty("shiryo_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string ShiryoNameInclude { get; set; }

		/// <summary> 
		///説明・備考等
		/// </summary>
		[JsonProperty("comment", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string Comment { get; set; }

		/// <summary> 
		///説明・備考等(一部一致)
		/// </summary>
		[JsonProperty("comment_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
		[DefaultValue(null)]
		public string CommentInclude { get; set; }
	}
}
