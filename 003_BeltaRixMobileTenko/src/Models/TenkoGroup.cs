/*
 * Groups corporations and their bases, keyed by corporation code in a KeyedCollection with
 * culture-invariant, case-sensitive comparison. Lookups check Contains before indexing, so a
 * missing code gives null instead of an exception. AddBase creates the corporation on first use
 * and then adds the base to it. The name-empty queries are lazy iterators that walk the
 * corporations in insertion order, so a caller can find entries that still lack a name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace BeltaRix.MobileTenko.Models
{
    public class TenkoGroup
    {
        /// <summary>自点呼会社指定拠点のリレーションリスト</summary>
        public CorporationCollection Corporations { get; } = new CorporationCollection();

        public Corporation FindCorporation(string corporationCode)
        {
            if (Corporations.Contains(corporationCode))
            {
                return Corporations[corporationCode];
            }
            else
            {
                return null;
            }
        }

        /// <summary>自社または連携先の拠点を検索</summary>
        public TenkoBase FindBase(string corporationCode, string baseCode)
        {
            if (Corporations.Contains(corporationCode))
            {
                // Finding the base within the corporation is left to Corporation.Find.
                return Corporations[corporationCode].Find(baseCode);
            }
            else
            {
                return null;
            }
        }

        /// <summary>会社名が入ってない会社リストを取得</summary>
        public IEnumerable<Corporation> GetNameEmptyCorporations()
        {
            foreach (Corporation current in Corporations)
            {
                if (string.IsNullOrWhiteSpace(current.Name))
                {
                    yield return current;
                }
            }
            yield break;
        }

        /// <summary>拠点名が入ってない拠点リストを取得</summary>
        public IEnumerable<TenkoBase> GetNameEmptyBases()
        {
            foreach (Corporation current in Corporations)
            {
                // Each corporation supplies its own nameless bases, so the results come grouped by
                // corporation.
                foreach (TenkoBase item in current.GetNameEmptyBases())
                {
                    yield return item;
                }
            }
            yield break;
        }

        public void AddBase(string corporationCode, string baseCode)
        {
            // A repeated corporation code reuses the existing entry, because Add would throw on a
            // duplicate key.
            if (Corporations.Contains(corporationCode))
            {
                Corporations[corporationCode].AddBase(baseCode);
            }
            else
            {
                var newCorporation = new Corporation(corporationCode);
                Corporations.Add(newCorporation);
                newCorporation.AddBase(baseCode);
            }
        }

        public class CorporationCollection : KeyedCollection<string, Corporation>
        {
            /// <summary>
            /// The threshold 0 makes the collection build its key dictionary from the first item,
            /// so lookup by code never scans the list.
            /// </summary>
            public CorporationCollection()
                : base(StringComparer.InvariantCulture, 0)
            { }

            protected override string GetKeyForItem(Corporation item)
            {
                // The key is read when an item is added, so a corporation's Code must not change
                // while it is in the collection.
                return item.Code;
            }
        }

    }
}
