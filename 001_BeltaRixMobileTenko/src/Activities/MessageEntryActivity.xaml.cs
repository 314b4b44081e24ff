/*
 * Summarises the notice handed over at a driver change, taken from
 * ProcessData.NotificationContent, as one row; the activity is always enabled and holds no state
 * of its own.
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
    /// 連絡事項/音声連絡を操作するためのサービスクラス。
    /// </summary>
    public class MessageEntryActivity : ActivityBase
    {
        #region コンストラクタ

        /// <summary>
        /// 連絡事項/音声連絡を行うクラスのコンストラクタ。
        /// </summary>
        public MessageEntryActivity(ITenkoManager tenkoManager)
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
            get { return ActivityIds.MessageEntry; }
        }

        /// <summary>
        /// 表示するアクティビティ名を取得する。
        /// </summary>
        public override string ActivityName
        {
            get { return "運転交替時の通告内容"; }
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
                return PageName.MessageEntryPage;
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
            // Shown when the notice is empty.
            var content = "なし";

            var message = this.TenkoManager.ProcessData.NotificationContent;
            // A non-empty notice shows its text if there is any; when the text is null or empty,
            // the notice is reported with the voice-recording label instead.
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

            // Always exactly one row with a fixed label.
            yield return new ExecutionResult
            {
                Name = "交替者への通告内容",
                Contents = content
            };
        }

        #endregion メソッド
    }
}
