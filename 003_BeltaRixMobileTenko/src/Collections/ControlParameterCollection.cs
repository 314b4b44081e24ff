/*
 * Keeps control-parameter entities indexed by their SeigyoCode, so an entry can be fetched by code
 * as well as by position. The base threshold of 0 builds the lookup dictionary on the first add.
 * Adding a second entity with a code already in use throws ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BeltaRix.MobileTenko.Data.Master;

namespace BeltaRix.MobileTenko.Collections
{
    /// <summary>
    /// 制御パラメーターコレクション。
    /// </summary>
    public class ControlParameterCollection: KeyedCollection<string, TenkoSeigyoEntity>
    {
        /// <summary>コンストラクター。</summary>
        public ControlParameterCollection() : base(StringComparer.InvariantCultureIgnoreCase, 0)
        { }

        /// <summary>
        /// コンストラクター。
        /// </summary>
        /// <param name="collection">制御パラメーターコレクション。</param>
        public ControlParameterCollection(IEnumerable<TenkoSeigyoEntity> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(collection));
            }

            // Items go through Add one at a time, so a duplicate code throws partway through. This
            // constructor does not pass the case-insensitive comparer that the parameterless one
            // uses, so codes here are matched case-sensitively.
            foreach (var item in collection)
            {
                Add(item);
            }
        }

        /// <summary>
        /// アイテムからキーを抽出する。
        /// </summary>
        /// <param name="item">制御パラメーター。</param>
        /// <returns>抽出したキー。</returns>
        protected override string GetKeyForItem(TenkoSeigyoEntity item)
        {
            return item.SeigyoCode;
        }
    }
}
