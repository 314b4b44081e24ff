using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// テーブル「指導項目スライドマスタ」
	/// </summary>
	[JsonObject("shidokomokuslide")]
	public class ShidoKomokuSlideEntity : EntityBase
	{
		/// <summary>
		/// 指導項目スライドマスタデータクラスのデフォルトコンストラクタ
		/// </summary>
		public ShidoKomokuSlideEntity()
		{
		}

		/// <summary>
		/// 指導項目スライドＳＥＱ
		/// </summary>
		[DataObjectField(true)]
		[DefaultValue(0)]
		[JsonProperty("shido_komoku_slide_seq")]
		public int ShidoKomokuSlideSeq { get; set; }

		/// <summary>
		/// 法人コード
		/// </summary>
		[DefaultValue("")]
		[Description("S1=1:ASC")]
		[JsonProperty("hojin_code")]
		public string HojinCode { get; set; } = String.Empty;

		/// <summary>
		/// 指導項目ＳＥＱ
		/// </summary>
		[DefaultValue(0)]
		[Description("S1=2:ASC")]
		[JsonProperty("shido_komoku_seq")]
		public long ShidoKomokuSeq { get; set; }

		/// <summary>
		/// 指導項目スライドコード
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("shido_komoku_slide_code")]
		public string ShidoKomokuSlideCode { get; set; } = String.Empty;

		/// <summary>
		/// 表示順
		/// </summary>
		[DefaultValue(0)]
		[Description("S1=3:ASC")]
		[JsonProperty("hyoji_jun")]
		public long HyojiJun { get; set; }

		/// <summary>
		/// 指導項目スライドパス
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("shido_komoku_slide_path")]
		public string ShidoKomokuSlidePath { get; set; } = String.Empty;

	}
}
