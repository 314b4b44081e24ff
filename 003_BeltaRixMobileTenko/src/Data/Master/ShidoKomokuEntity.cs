using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// テーブル「指導項目配置マスタ」
	/// </summary>
	[JsonObject("shidokomoku")]
	public class ShidoKomokuEntity : EntityBase
	{
		/// <summary>
		/// 指導項目配置マスタデータクラスのデフォルトコンストラクタ
		/// </summary>
		public ShidoKomokuEntity()
		{
		}

		/// <summary>
		/// 指導項目配置ＳＥＱ
		/// </summary>
		[DataObjectField(true)]
		[Description("S2=1:ASC")]
		[DefaultValue(0)]
		[JsonProperty("shido_komoku_seq")]
		public int ShidoKomokuSeq { get; set; }

		/// <summary>
		/// 法人コード
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("hojin_code")]
		public string HojinCode { get; set; } = String.Empty;

		/// <summary>
		/// 指導項目コード
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("shido_komoku_code")]
		public string ShidoKomokuCode { get; set; } = String.Empty;

		/// <summary>
		/// 指導項目内部コード
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("shido_komoku_inner_code")]
		public string ShidoKomokuInnerCode { get; set; } = String.Empty;

		/// <summary>
		/// 指導項目名称
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("shido_komoku_name")]
		public string ShidoKomokuName { get; set; } = String.Empty;

		/// <summary>
		/// 指導項目表示名称
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("shido_komoku_hyoji_name")]
		public string ShidoKomokuHyojiName { get; set; } = String.Empty;

		/// <summary>
		/// 指導項目表示名称（ロボット用）
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("shido_komoku_hyoji_name_robot")]
		public string ShidoKomokuHyojiNameRobot { get; set; } = String.Empty;

		/// <summary>
		/// 指導区分
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("shido_kubun")]
		public string ShidoKubun { get; set; } = String.Empty;

		/// <summary>
		/// 表示順
		/// </summary>
		[DefaultValue(0)]
		[Description("S1=1:ASC")]
		[JsonProperty("hyoji_jun")]
		public long HyojiJun { get; set; }

		/// <summary>
		/// 有効開始年度
		/// </summary>
		[DefaultValue(0)]
		[JsonProperty("yuko_kaishi_nendo")]
		public long YukoKaishiNendo { get; set; }

		/// <summary>
		/// 有効終了年度
		/// </summary>
		[DefaultValue(0)]
		[JsonProperty("yuko_shuryo_nendo")]
		public long YukoShuryoNendo { get; set; }

		/// <summary>
		/// 自動割り当て区分
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("jido_wariate_kubun")]
		public string JidoWariateKubun { get; set; } = String.Empty;

		/// <summary>
		/// 指導項目機能区分
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("shido_komoku_kino_kubun")]
		public string ShidoKomokuKinoKubun { get; set; } = String.Empty;

		/// <summary>
		/// 動画ファイル名
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("movie_file_name")]
		public string MovieFileName { get; set; } = String.Empty;

		/// <summary>
		/// 資料コード
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("shiryo_code")]
		public string ShiryoCode { get; set; } = String.Empty;

		/// <summary>
		/// 資料名
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("shiryo_name")]
		public string ShiryoName { get; set; } = String.Empty;

		/// <summary>
		/// 説明・備考等
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("comment")]
		public string Comment { get; set; } = String.Empty;

	}
}
