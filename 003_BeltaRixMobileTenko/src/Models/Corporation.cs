using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Enums;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// 法人情報。
    /// A company (own or partner) with its settings and depots, keyed by depot code.
    /// </summary>
    public class Corporation
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="code">法人コード</param>
        public Corporation(string code)
        {
            Code = code;
        }

        /// <summary>法人コード</summary>
        public string Code { get; }

        /// <summary>法人名</summary>
        public string Name { get; set; }

        /// <summary>
        /// Compared with the configured company code, so a partner company is never treated as
        /// this terminal's own.
        /// </summary>
        public bool IsMyCorporation
        {
            get { return Code == SystemConfig.CorporationCode; }
        }

        /// <summary>
        /// 契約プラン。Only Lite is read from the server, so everything else stays Standard.
        /// </summary>
        public ContractPlan ContractPlan { get; set; } = ContractPlan.Standard;

        /// <summary>ゼロ埋め有効</summary>
        public bool ZeroPaddingEnabled { get; set; }

        /// <summary>点呼終了有効</summary>
        public bool TenkoCloseEnabled { get; set; }

        /// <summary>拠点リスト</summary>
        public TenkoBaseCollection Bases { get; } = new TenkoBaseCollection();

        /// <summary>
        /// Contains is checked first because the keyed indexer throws KeyNotFoundException for a
        /// missing code.
        /// </summary>
        public TenkoBase Find(string baseCode)
        {
            if (Bases.Contains(baseCode))
            {
                return Bases[baseCode];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A depot already registered is kept as it is, because the same depot can be listed
        /// more than once by the call reception data.
        /// </summary>
        public void AddBase(string baseCode)
        {
            if (!Bases.Contains(baseCode))
            {
                Bases.Add(new TenkoBase(baseCode, this));
            }
        }

        /// <summary>拠点名が入ってない拠点リストを取得</summary>
        public IEnumerable<TenkoBase> GetNameEmptyBases()
        {
            // Lazy iterator over the live collection, like TenkoGroup.GetNameEmptyCorporations.
            foreach (TenkoBase current in Bases)
            {
                if (string.IsNullOrWhiteSpace(current.Name))
                {
                    yield return current;
                }
            }
            yield break;
        }

        /// <summary>
        /// 拠点コレクション。Keyed by depot code, compared like the company codes in
        /// TenkoGroup.CorporationCollection.
        /// </summary>
        public class TenkoBaseCollection : KeyedCollection<string, TenkoBase>
        {
            public TenkoBaseCollection()
                : base(StringComparer.InvariantCulture, 0)
            { }

            protected override string GetKeyForItem(TenkoBase item)
            {
                return item.Code;
            }
        }
    }
}
