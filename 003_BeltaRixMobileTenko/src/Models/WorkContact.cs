/*
 * Models a work contact received as JSON or built from a database entity: text, image,
 * destination, contact count, report layout fields, an optional question and optional child items.
 * ToWorkContact maps an entity; it picks the driver or vehicle contact count by destination and
 * creates a Question only for the question and item-selection patterns. ToFlatList replaces each
 * parent with its children one level deep, which is how WorkContactListExtensions matches answers
 * by ContactSeq. Copy makes a deep copy, Equals compares every field including child items in
 * order, and ToString(number) formats the status or answers as numbered text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Data.GyomuRenraku;
using BeltaRix.MobileTenko.Utils;
using System.Linq;
using System.Text;

namespace BeltaRix.MobileTenko.Models
{
    [JsonObject]
    public class WorkContact : IEquatable<WorkContact>
    {
        /// <summary>連絡SEQ</summary>
        [DefaultValue(0)]
        [JsonProperty("contact_seq")]
        public int ContactSeq { get; set; }

        /// <summary>連絡パターン</summary>
        [DefaultValue(0)]
        [JsonProperty("patten", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public WorkContactPattern Pattern { get; set; }

        /// <summary>タイトル</summary>
        [DefaultValue(default(string))]
        [JsonProperty("title", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Title { get; set; }

        /// <summary>連絡内容</summary>
        [DefaultValue(default(string))]
        [JsonProperty("content", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Content { get; set; }

        /// <summary>点呼記録簿記載用</summary>
        [DefaultValue(default(string))]
        [JsonProperty("report_desc", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ReportDescription { get; set; }

        /// <summary>画像パス</summary>
        [DefaultValue(default(string))]
        [JsonProperty("image_path", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ImagePath { get; set; }

        /// <summary>通知先区分</summary>
        [DefaultValue(0)]
        [JsonProperty("destination", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public WorkContactDestination Destination { get; set; }

        /// <summary>現在の連絡情報回数</summary>
        [DefaultValue(0)]
        [JsonProperty("cur_contact_count")]
        public int CurrentContactCount { get; set; }

        /// <summary>点呼記録簿記載用出力位置</summary>
        [DefaultValue(default(string))]
        [JsonProperty("rep_out_pos", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ReportOutputPosition { get; set; }

        /// <summary>点呼記録簿記載用列タイトル</summary>
        [DefaultValue(default(string))]
        [JsonProperty("rep_col_title", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ReportColumnTitle { get; set; }

        /// <summary>業務連絡項目リスト</summary>
        [DefaultValue(default(string))]
        [JsonProperty("items", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public List<WorkContact> Items { get; set; }

        /// <summary>アンケート</summary>
        [DefaultValue(default(string))]
        [JsonProperty("question", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public Question Question { get; set; }

        /// <summary>
        /// 業務連絡に変換
        /// </summary>
        /// <remarks>
        /// 業務区分を除く
        /// </remarks>
        public static WorkContact ToWorkContact(GyomuRenrakuKakuchoExEntity entity)
        {
            var pattern = EnumHelper.GetEnumValue<WorkContactPattern>(entity.GazoHyojiKeishikiKubun);
            var dest = EnumHelper.GetEnumValue<WorkContactDestination>(entity.TsuchisakiKubun);
            // Null counts become 0. Only the count matching the destination is kept: the driver
            // count for Driver and the vehicle count for every other destination.
            var driverContactCount = entity.CurRenrakuCount.HasValue ? entity.CurRenrakuCount.Value : 0;
            var vehicleContactCount = entity.SharyoCurRenrakuCount.HasValue ? entity.SharyoCurRenrakuCount.Value : 0;
            // Null display text or a null correct answer becomes an empty string before
            // CreateQuestion, so the split never meets null.
            return new WorkContact
            {
                ContactSeq = entity.GyomuRenrakuSeq,
                Pattern = pattern,
                Title = entity.GyomuRenrakuTitle,
                Content = entity.GyomuRenrakuNaiyo,
                ReportDescription = entity.TenkoKirokuboKisaiyo,
                ImagePath = entity.HyojiGazouPath,
                Destination = dest,
                CurrentContactCount = dest == WorkContactDestination.Driver ? driverContactCount : vehicleContactCount,
                ReportOutputPosition = entity.ChohyoShutsuryokuIchi,
                ReportColumnTitle = entity.ChohyoRetsuTitle,
                Question = CreateQuestion(pattern, entity.GamenHyojiNaiyo ?? string.Empty, entity.Seikaichi ?? string.Empty)
            };
        }

        /// <summary>
        /// Flattening goes one level only, so a child's own Items are not expanded. A parent with
        /// Items is left out, while a contact with null Items is kept; an empty Items list drops
        /// the parent and adds nothing.
        /// </summary>
        public static List<WorkContact> ToFlatList(List<WorkContact> workContacts)
        {
            var resultList = new List<WorkContact>();
            foreach (var current in workContacts)
            {
                // A non-null Items marks a parent, so its own question and text do not appear in
                // the flat list.
                if (current.Items != null)
                {
                    foreach (var item in current.Items)
                    {
                        resultList.Add(item);
                    }
                }
                else
                {
                    resultList.Add(current);
                }
            }
            return resultList;
        }

        public WorkContact Copy()
        {
            // Child items are copied recursively and the Question is copied through Question.Copy,
            // so the copy shares no mutable model objects with the original.
            var newObj = new WorkContact
            {
                ContactSeq = this.ContactSeq,
                Pattern = this.Pattern,
                Title = this.Title,
                Content = this.Content,
                ReportDescription = this.ReportDescription,
                ImagePath = this.ImagePath,
                Destination = this.Destination,
                CurrentContactCount = this.CurrentContactCount,
                ReportOutputPosition = this.ReportOutputPosition,
                ReportColumnTitle = this.ReportColumnTitle,
                Question = this.Question?.Copy()
            };
            // Items stays null in the copy when it is null here, which preserves the parent/leaf
            // distinction that ToFlatList relies on.
            if (Items != null)
            {
                newObj.Items = new List<WorkContact>(Items.Select((x) => x.Copy()));
            }
            return newObj;
        }

        /// <summary>ハッシュコードを取得</summary>
        public override int GetHashCode()
        {
            // Hashing only ContactSeq agrees with Equals, which also requires equal sequences.
            return ContactSeq.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            var other = obj as WorkContact;
            return (other != null) ? Equals(other) : false;
        }

        public bool Equals(WorkContact other)
        {
            if (other == null) return false;
            // The exact-type check means subclass instances never equal base instances.
            if (GetType() != other.GetType()) return false;
            if (ContactSeq != other.ContactSeq) return false;
            if (Pattern != other.Pattern) return false;
            if (!object.Equals(Title, other.Title)) return false;
            if (!object.Equals(Content, other.Content)) return false;
            if (!object.Equals(ReportDescription, other.ReportDescription)) return false;
            if (!object.Equals(ImagePath, other.ImagePath)) return false;
            if (Destination != other.Destination) return false;
            if (CurrentContactCount != other.CurrentContactCount) return false;
            if (!object.Equals(ReportOutputPosition, other.ReportOutputPosition)) return false;
            if (!object.Equals(ReportColumnTitle, other.ReportColumnTitle)) return false;
            // Questions compare by value through Question.Equals.
            if (!object.Equals(Question, other.Question)) return false;
            if (!ItemsEquals(Items, other.Items)) return false;
            return true;
        }

        public string ToString(int number)
        {
            // Image patterns report a fixed confirmed text, and the question pattern reports the
            // chosen answer. Any other pattern needs Items, each with a Question, and lists every
            // child's answer; for number 2 with children answered A and B, the text is
            // "2-1:A;2-2:B".
            if (Pattern == WorkContactPattern.TextAndImage || Pattern == WorkContactPattern.ImageOnry)
            {
                return $"{number}:確認済";
            }
            if (Pattern == WorkContactPattern.Question)
            {
                // This relies on Question being set, which ToWorkContact does for this pattern.
                return $"{number}:{Question.SelectedAnswer ?? string.Empty}";
            }
            var sb = new StringBuilder();
            for (int i = 0; i < Items.Count; i++)
            {
                // Semicolons separate the items, with none before the first.
                if (i > 0) sb.Append(";");
                sb.AppendFormat("{0}-{1}:{2}", number, i + 1, Items[i].Question.SelectedAnswer ?? string.Empty);
            }
            return sb.ToString();
        }

        private static bool ItemsEquals(List<WorkContact> listA, List<WorkContact> listB)
        {
            // Two null lists are equal, and a null list never equals a non-null one, even an empty
            // one.
            if (listA == null || listB == null) return (listA == null && listB == null);
            if (listA.Count != listB.Count) return false;
            for (int i = 0; i < listA.Count; i++)
            {
                // object.Equals reaches WorkContact.Equals, so nested items compare deeply and in
                // order.
                if (!object.Equals(listA[i], listB[i])) return false;
            }
            return true;
        }

        private static Question CreateQuestion(WorkContactPattern pattern, string screenDisplayContents, string correct)
        {
            if (pattern == WorkContactPattern.Question || pattern == WorkContactPattern.ItemSelection)
            {
                // Display text is semicolon-separated; exactly two or three parts become the
                // options, matching the Two and Three choice counts.
                string[] array = screenDisplayContents.Split(';');
                var question = new Question();
                if (array.Length == 2 || array.Length == 3)
                {
                    // The parts are added as given, including empty ones, so "Yes;No" gives the
                    // options Yes and No.
                    question.Answers.AddRange(array);
                }
                else
                {
                    // Any other count falls back to the two default options, including empty text,
                    // which splits into one empty part.
                    question.Answers.AddRange(DefaultAnswers);
                }
                question.CorrectAnswer = correct;
                return question;
            }
            return null;
        }

        /// <summary>
        /// Used when the display text does not give two or three options, which makes ChoicesCount
        /// Two.
        /// </summary>
        private static readonly string[] DefaultAnswers = { "---", "+++" };
    }
}
