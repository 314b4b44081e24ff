/*
 * Moves questionnaire answers between a work contact list and WorkContactResult records keyed by
 * ContactSeq. Both methods first flatten the list with WorkContact.ToFlatList, so a contact with
 * child Items is represented only by its children.
 */
using System.Linq;
using BeltaRix.MobileTenko.Models;
using System.Collections.Generic;

namespace BeltaRix.MobileTenko.Extensions
{
    public static class WorkContactListExtensions
    {
        /// <summary>
        /// アンケートの回答がある業務連絡リストを業務連絡結果のコレクションに変換
        /// </summary>
        public static IEnumerable<WorkContactResult> ToWorkContactResults(this List<WorkContact> workContacts)
        {
            var flatWorkContactList = WorkContact.ToFlatList(workContacts);
            // The query is deferred, so answers are read when the caller enumerates and later
            // edits to the contacts show up in the results.
            var results = from x in flatWorkContactList
                          where (x.Question != null && !string.IsNullOrEmpty(x.Question.SelectedAnswer))
                          select new WorkContactResult
                              {
                                  ContactSeq = x.ContactSeq,
                                  SelectedAnswer = x.Question.SelectedAnswer
                              };
            return results;
        }

        /// <summary>
        /// 業務連絡に業務連絡結果を設定
        /// </summary>
        public static void FromWorkContactResults(this List<WorkContact> workContacts, IEnumerable<WorkContactResult> results)
        {
            var flatWorkContactList = WorkContact.ToFlatList(workContacts);
            foreach (var wcr in results)
            {
                // Find takes the first contact with the sequence; results with an unknown
                // sequence, or whose contact has no Question, are skipped.
                var wc = flatWorkContactList.Find(x => x.ContactSeq == wcr.ContactSeq);
                if (wc != null && wc.Question != null)
                { 
                    wc.Question.SelectedAnswer = wcr.SelectedAnswer;
                }
            }
        }

    }
}
