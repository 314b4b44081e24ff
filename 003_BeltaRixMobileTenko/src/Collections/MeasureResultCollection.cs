/*
 * Holds measurement results keyed by their AactivityId, with keys compared under the current
 * culture, and adds replace-or-add helpers on top of KeyedCollection. The lookup dictionary is
 * created on the first add. Before that, Keys returns an empty array and ContainsKey reports
 * false, and AddOrReplace relies on this to route straight to Add.
 */
using System;
using System.Collections.Generic;
using BeltaRix.MobileTenko.Models;

namespace BeltaRix.MobileTenko.Collections
{
    /// <summary>
    /// 測定結果コレクション。
    /// </summary>
    public class MeasureResultCollection : System.Collections.ObjectModel.KeyedCollection<string, MeasureResult>
    {
        /// <summary>コンストラクター</summary>
        public MeasureResultCollection() : base(StringComparer.CurrentCulture, 0)
        { }

        /// <summary>キーの列挙。</summary>
        public new ICollection<string> Keys
        {
            get
            {
                // Dictionary stays null until the first item is added, so this branch yields an
                // empty key set instead of throwing.
                if (Dictionary != null)
                {
                    return Dictionary.Keys;
                }
                else
                {
                    return Array.Empty<string>();
                }
            }
        }

        /// <summary>
        /// アイテムを置き換える。
        /// </summary>
        /// <param name="key">置き換え対象の数字コード。</param>
        /// <param name="item">アイテム。</param>
        public void ReplaceItem(string key, MeasureResult item)
        {
            // When the key is absent nothing happens, so the caller cannot tell whether a
            // replacement took place.
            if (ContainsKey(key))
            {
                // The current entry's position is looked up so that the new item takes the same
                // slot in the list order.
                int index = IndexOf(this[key]);
                SetItem(index, item);
                Dictionary[key] = item;
            }
        }

        /// <summary>
        /// 展開済みかどうか。
        /// </summary>
        /// <param name="key">比較対象のキー。</param>
        /// <returns>存在するときはTrue、存在しないときはFalse。</returns>
        public new bool ContainsKey(string key)
        {
            return Dictionary != null && Dictionary.ContainsKey(key);
        }

        /// <summary>
        /// 置き換えまたは追加。
        /// </summary>
        /// <param name="key">キー。</param>
        /// <param name="item">置き換えるアイテム。</param>
        public void AddOrReplace(string key, MeasureResult item)
        {
            if (Dictionary == null)
            {
                Add(item);
                return;
            }

            if (Dictionary.ContainsKey(key))
            {
                ReplaceItem(key, item);
            }
            else
            {
                // Add indexes the item by its own AactivityId, so the key argument only steers the
                // lookup. An id already present would throw ArgumentException.
                Add(item);
            }
        }

        /// <summary>
        /// 複数件のデータを一度に追加する。
        /// </summary>
        /// <param name="collection">数字コードコレクション。</param>
        public void AddRange(IEnumerable<MeasureResult> collection)
        {
            // Items are added one at a time, so a duplicate id throws after the earlier items of
            // the batch are already in the collection.
            foreach (MeasureResult item in collection)
            {
                Add(item);
            }
        }

        /// <summary>
        /// アイテムからキーを抽出する。
        /// </summary>
        /// <param name="item">数値コード。</param>
        /// <returns>抽出したキー。</returns>
        protected override string GetKeyForItem(MeasureResult item)
        {
            return item.AactivityId;
        }
    }
}
