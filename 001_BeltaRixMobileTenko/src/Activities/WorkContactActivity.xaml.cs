/*
 * Summarises the work contacts in ProcessData.WorkContacts as one row and enables the step only
 * when there is at least one contact. The contacts are flattened with WorkContact.ToFlatList
 * before checking, and only question and item-selection entries need an answer.
 */
using System.Linq;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Models;

namespace BeltaRix.MobileTenko.Activities
{
    /// <summary>
    /// 業務連絡を操作するためのサービスクラス。
    /// </summary>
    public class WorkContactActivity : ActivityBase
    {
        #region コンストラクタ

        /// <summary>
        /// 業務連絡を行うクラスのコンストラクタ。
        /// </summary>
        public WorkContactActivity(ITenkoManager tenkoManager)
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
            get { return ActivityIds.WorkContact; }
        }

        /// <summary>
        /// 表示するアクティビティ名を取得する。
        /// </summary>
        public override string ActivityName
        {
            get { return "業務連絡"; }
        }

        /// <summary>
        /// 有効ならtrue、無効ならfalseを取得する。
        /// </summary>
        public override bool Enabled
        {
            get
            {
                var processData = this.TenkoManager.ProcessData;
                // A null ProcessData makes the lifted comparison false, so the step is disabled
                // instead of throwing.
                return processData?.WorkContacts.Count > 0;
            }
        }

        /// <summary>
        /// TOPコンテントのページ名を取得する。
        /// </summary>
        public override string TopViewName
        {
            get
            {
                return PageName.WorkContactPage;
            }
        }

        #endregion プロパティ

        #region メソッド

        /// <summary>
        /// アクティビティの実行結果を取得する。
        /// </summary>
        /// <returns>アクティビティの実行結果。</returns>
        public override System.Collections.Generic.IEnumerable<ExecutionResult> GetResults()
        {
            var workContacts = WorkContact.ToFlatList(this.TenkoManager.ProcessData.WorkContacts);
            if (workContacts.Count > 0)
            {
                // This is a lazy query; Any and All below each enumerate it again.
                var questions = workContacts.Where(x => x.Pattern == WorkContactPattern.Question || x.Pattern == WorkContactPattern.ItemSelection);
                if (questions.Any())
                {
                    // Take three contacts with two questions, one answered and one with an empty
                    // SelectedAnswer: they give unconfirmed, and once both questions have answers
                    // the row becomes confirmed.
                    if (questions.All(x => !string.IsNullOrEmpty(x.Question.SelectedAnswer)))
                    {
                        yield return new ExecutionResult
                        {
                            Name = "業務連絡",
                            Contents = "確認済み"
                        };
                    }
                    else
                    {
                        yield return new ExecutionResult
                        {
                            Name = "業務連絡",
                            Contents = "未確認"
                        };
                    }
                }
                else
                {
                    // Contacts with no question or item-selection entries need no answer, so they
                    // count as confirmed.
                    yield return new ExecutionResult
                    {
                        Name = "業務連絡",
                        Contents = "確認済み"
                    };
                }
            }
            else
            {
                // An empty flat list reports none.
                yield return new ExecutionResult
                {
                    Name = "業務連絡",
                    Contents = "なし"
                };
            }
        }

        #endregion メソッド
    }
}
