/*
 * Reports whether the safe-operation instructions in ProcessData.SafeOperations were confirmed,
 * and enables the step only when there is at least one instruction.
 */
using System.Collections.Generic;
using System.Linq;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;

namespace BeltaRix.MobileTenko.Activities
{
    /// <summary>
    /// 安全運行指示確認画面呼び出し用サービスクラス。
    /// </summary>
    public class SafetyInstructionsActivity : ActivityBase
    {
        #region コンストラクタ

        /// <summary>
        /// 安全運行指示確認画面呼び出し用サービスクラスのコンストラクタ。
        /// </summary>
        public SafetyInstructionsActivity(ITenkoManager tenkoManager)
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
            get { return ActivityIds.SafetyInstructions; }
        }

        /// <summary>
        /// 表示するアクティビティ名を取得する。
        /// </summary>
        public override string ActivityName
        {
            get { return "安全運行指示確認"; }
        }

        /// <summary>
        /// 有効ならtrue、無効ならfalseを取得する。
        /// </summary>
        public override bool Enabled
        {
            get
            {
                var processData = this.TenkoManager.ProcessData;
                // If ProcessData is null, the lifted comparison of a null count with 0 is false,
                // so the step is disabled rather than throwing.
                return processData?.SafeOperations.Count > 0;
            }
        }

        /// <summary>
        /// TOPコンテントのページ名を取得する。
        /// </summary>
        public override string TopViewName
        {
            get
            {
                return PageName.SafetyInstructions;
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
            var processData = this.TenkoManager.ProcessData;
            if (processData.SafeOperations.Count > 0)
            {
                // All is true only when every instruction is confirmed; with three instructions of
                // which two are confirmed, the row reads unconfirmed.
                if (processData.SafeOperations.All(x => x.Confirmed))
                {
                    yield return new ExecutionResult
                    {
                        Name = "安全運行指示",
                        Contents = "確認済み"
                    };
                }
                else
                {
                    yield return new ExecutionResult
                    {
                        Name = "安全運行指示",
                        Contents = "未確認"
                    };
                }
            }
            else
            {
                // With no instructions the row reads "なし"; GetResults still yields one row even
                // though Enabled is false in that case.
                yield return new ExecutionResult
                {
                    Name = "安全運行指示",
                    Contents = "なし"
                };
            }
        }

        #endregion メソッド
    }
}
