/*
 * Groups activities into one list per communication approach, with four approach keys created up
 * front. Callers add and remove activities through the indexer, which hands out the live list. The
 * other members scan those same lists: to test for emptiness, to report which approaches have
 * entries, to flatten all entries into one list, and to find which approach holds a given
 * activity.
 */
using System;
using System.Collections.Generic;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Models;

namespace BeltaRix.MobileTenko.Collections
{
    /// <summary>
    /// 転送先コレクション。
    /// </summary>
    public class DestinationCollection
    {
        /// <summary> 転送先。 </summary>
        private readonly Dictionary<Approach, List<TenkoBase>> destinations = new Dictionary<Approach, List<TenkoBase>>
        {
            { Approach.FaceToFace, new List<TenkoBase>() },
            { Approach.It, new List<TenkoBase>() },
            { Approach.Cooperative, new List<TenkoBase>() },
            { Approach.Tel, new List<TenkoBase>() }
        };

        /// <summary>コンストラクタ。</summary>
        public DestinationCollection()
        { }

        /// <summary>空かどうか</summary>
        public bool IsEmpty
        {
            get
            {
                // The collection counts as empty only when all four lists are empty; a single
                // entry in any list makes this false.
                foreach (List<TenkoBase> list in destinations.Values)
                {
                    if (list.Count > 0)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// 転送先一覧。
        /// </summary>
        /// <param name="approach">通信方式。</param>
        /// <returns>転送先一覧。</returns>
        public List<TenkoBase> this[Approach approach]
        {
            // Returns the stored list itself, not a copy, so changes made through it are what
            // IsEmpty, ToList and GetApproach see. An approach value outside the four keys throws
            // KeyNotFoundException.
            get => destinations[approach];
        }

        /// <summary>
        /// 通信可能な通信方式を返す。
        /// </summary>
        /// <returns>通信方式。</returns>
        public IEnumerable<Approach> GetAvailableApproach()
        {
            // Yields lazily each approach whose list has at least one entry; the lists are read as
            // the caller enumerates, not when the method is called.
            foreach (var key in destinations.Keys)
            {
                if (destinations[key].Count > 0)
                {
                    yield return key;
                }
            }
        }

        /// <summary>
        /// リスト化する。
        /// </summary>
        /// <returns>アクティビティーリスト。</returns>
        public List<TenkoBase> ToList()
        {
            var list = new List<TenkoBase>();
            foreach (var dest in destinations.Values)
            {
                list.AddRange(dest);
            }
            return list;
        }

        /// <summary>
        /// アクティビティーに対応した通信方式を取得する。
        /// </summary>
        /// <param name="tenkoBase">アクティビティー。</param>
        /// <returns>通信方式。</returns>
        /// <exception cref="KeyNotFoundException">キーが見つからないとき。</exception>
        public Approach GetApproach(TenkoBase tenkoBase)
        {
            foreach (var dest in destinations)
            {
                // Contains compares using the activity's Equals. If the same activity sits in more
                // than one list, the first list reached in dictionary enumeration wins.
                if (dest.Value.Contains(tenkoBase))
                {
                    return dest.Key;
                }
            }
            throw new KeyNotFoundException();
        }
    }
}
