/*
 * Holds one alcohol measurement record as a SQLite table row. Every property raises Prism change
 * notification through SetProperty, so bound views update when values change. The string fields
 * start as empty strings rather than null, so a new row stores empty text in them.
 */
using Prism.Mvvm;
using SQLite;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>点呼記録 アルコール測定</summary>
    public class TenkoKirokuAlcoholSokutei : BindableBase
    {
        private int id;
        private long tenkoSeq;
        private string hojinCode = string.Empty;
        private int sokuteiKaisu;
        private string jomuinId = string.Empty;
        private string sokuteiBi = string.Empty;
        private string sokuteiJikoku = string.Empty;
        private decimal sokuteiChi;
        private string sokuteiKekkaKubun = string.Empty;
        private string sokuteiErrorNaiyo = string.Empty;

        /// <summary>
        /// PrimaryKey and AutoIncrement make Id the row key that sqlite-net fills in on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id
        {
            get { return id; }
            // SetProperty raises PropertyChanged only when the new value differs from the stored
            // one.
            set { SetProperty(ref id, value); }
        }

        public long TenkoSeq
        {
            get { return tenkoSeq; }
            set { SetProperty(ref tenkoSeq, value); }
        }

        public string HojinCode
        {
            get { return hojinCode; }
            set { SetProperty(ref hojinCode, value); }
        }

        public int SokuteiKaisu
        {
            get { return sokuteiKaisu; }
            set { SetProperty(ref sokuteiKaisu, value); }
        }

        public string JomuinId
        {
            get { return jomuinId; }
            set { SetProperty(ref jomuinId, value); }
        }

        public string SokuteiBi
        {
            get { return sokuteiBi; }
            set { SetProperty(ref sokuteiBi, value); }
        }

        public string SokuteiJikoku
        {
            get { return sokuteiJikoku; }
            set { SetProperty(ref sokuteiJikoku, value); }
        }

        /// <summary>
        /// A decimal keeps the measured value exact, without binary floating-point rounding.
        /// </summary>
        public decimal SokuteiChi
        {
            get { return sokuteiChi; }
            set { SetProperty(ref sokuteiChi, value); }
        }

        public string SokuteiKekkaKubun
        {
            get { return sokuteiKekkaKubun; }
            set { SetProperty(ref sokuteiKekkaKubun, value); }
        }

        public string SokuteiErrorNaiyo
        {
            get { return sokuteiErrorNaiyo; }
            set { SetProperty(ref sokuteiErrorNaiyo, value); }
        }
    }
}
