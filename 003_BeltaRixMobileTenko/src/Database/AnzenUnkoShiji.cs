using SQLite;

namespace BeltaRix.MobileTenko.Database
{
    /// <summary>
    /// 安全運行指示
    /// </summary>
    [Table("AnzenUnkoShiji")]
    public class AnzenUnkoShiji
    {
        #region プロパティ
        /// <summary>
        /// 点呼シーケンス
        /// </summary>
        [Column("tenko_seq")]
        public long TenkoSeq { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [Column("hojin_code")]
        public string HojinCode { get; set; }

        /// <summary>
        /// 安全運行指示区分
        /// </summary>
        [Column("anzen_unko_shiji_kubun")]
        public string AnzenUnkoShijiKubun { get; set; }

        /// <summary>
        /// 安全運行指示内容
        /// </summary>
        [Column("anzen_unko_shiji_naiyo")]
        public string AnzenUnkoShijiNaiyo { get; set; }
        #endregion
    }
}
