/*
 * Face-authentication identity step that is always enabled and opens the face authentication page;
 * it contributes no rows to the result summary.
 */
using System.Collections.Generic;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;

namespace BeltaRix.MobileTenko.Activities
{
    /// <summary>
    /// 対面(画像認証)を操作するためのクラス。
    /// </summary>
    public class IdentificationActivity : ActivityBase
    {
        #region コンストラクタ

        /// <summary>
        /// 対面の点呼確認を行うクラスのコンストラクタ。
        /// </summary>
        public IdentificationActivity(ITenkoManager tenkoManager)
            : base(tenkoManager)
        {
        }

        #endregion コンストラクタ

        #region プロパティ

        /// <summary>
        /// このアクティビティを一意識別するIDを取得する。
        /// </summary>
        public override string Id
        {
            get { return ActivityIds.Identification; }
        }

        /// <summary>
        /// 表示するアクティビティ名を取得する。
        /// </summary>
        public override string ActivityName
        {
            get { return "本人確認"; }
        }

        /// <summary>
        /// 有効ならtrue、無効ならfalseを取得する。
        /// </summary>
        public override bool Enabled
        {
            get { return true; }
        }

        /// <summary>
        /// TOPコンテントのページ名を取得する。
        /// </summary>
        public override string TopViewName
        {
            get
            {
                return PageName.FaceAuthPage;
            }
        }

        #endregion プロパティ

        #region メソッド

        /// <summary>
        /// アクティビティの実行結果を取得する。
        /// </summary>
        /// <returns>アクティビティの実行結果。</returns>
        public override IEnumerable<ExecutionResult> GetResults()
        {
            // Callers enumerating the results get an empty sequence, not null.
            yield break;
        }

        #endregion メソッド
    }
}
