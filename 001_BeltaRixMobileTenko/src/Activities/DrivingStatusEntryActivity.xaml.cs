/*
 * Reports the road and operating status entry from ProcessData.DrivingStatus as one summary row;
 * the activity holds no state and is always enabled.
 */
using System;
using System.Collections.Generic;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Data;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Activities
{
    /// <summary>
    /// 道路・運行の状況確認コンテンツを操作するためのクラス。
    /// </summary>
    public class DrivingStatusEntryActivity : ActivityBase
    {
        #region コンストラクタ

        /// <summary>
        /// 運転状況確認を行うクラスのコンストラクタ。
        /// </summary>
        public DrivingStatusEntryActivity(ITenkoManager tenkoManager)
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
            get { return ActivityIds.DrivingStatusEntry; }
        }

        /// <summary>
        /// 表示するアクティビティ名を取得する。
        /// </summary>
        public override string ActivityName
        {
            get { return "道路・運行の状況"; }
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
                return PageName.DrivingStatusEntryPage;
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
            // Default text, kept when nothing was entered.
            var content = "なし";

            var message = this.TenkoManager.ProcessData.DrivingStatus;
            // A non-empty entry with typed text shows that text. A non-empty entry whose text is
            // null or empty is reported with the voice-recording label. An empty entry keeps the
            // default.
            if (!message.IsEmpty)
            {
                if (!String.IsNullOrEmpty(message.Message))
                {
                    content = message.Message;
                }
                else
                {
                    content = "音声録音あり";
                }
            }

            // The label is fixed, so the summary always gets exactly one row for this step.
            yield return new ExecutionResult
            {
                Name = "道路・運行状況の確認",
                Contents = content
            };
        }

        #endregion メソッド
    }
}
