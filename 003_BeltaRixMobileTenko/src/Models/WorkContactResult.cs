/*
 * Records the answer chosen for one work contact, identified by ContactSeq, for JSON exchange.
 * SelectedAnswer notifies listeners through ModelBase only when its value actually changes, while
 * ContactSeq raises no notification. Equality and hashing both use the two fields.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Models
{
    [JsonObject]
    public class WorkContactResult : ModelBase, IEquatable<WorkContactResult>
    { 
        private string selectedAnswer;

        /// <summary>連絡SEQ</summary>
        [DefaultValue(0)]
        [JsonProperty("contact_seq")]
        public int ContactSeq { get; set; }

        /// <summary>選択回答</summary>
        [DefaultValue(default(string))]
        [JsonProperty("selected_answer", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SelectedAnswer
        {
            get { return selectedAnswer; }
            set
            {
                // object.Equals treats two nulls as equal, so setting null over null raises no
                // notification.
                if (!object.Equals(selectedAnswer, value))
                {
                    selectedAnswer = value;
                    NotifyPropertyChanged(nameof(SelectedAnswer));
                }
            }
        }


        /// <summary>ハッシュコードを取得</summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // For example, ContactSeq 2 with a null answer hashes to 794. The unchecked block
                // lets the multiplication wrap instead of throwing for large sequences, even under
                // checked compilation.
                return (ContactSeq * 397) ^ (SelectedAnswer != null ? SelectedAnswer.GetHashCode() : 0);
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            var other = obj as WorkContactResult;
            return (other != null) ? Equals(other) : false;
        }

        public bool Equals(WorkContactResult other)
        {
            if (other == null) return false;
            // The exact-type check means a subclass instance never equals a base instance.
            if (GetType() != other.GetType()) return false;
            if (ContactSeq != other.ContactSeq) return false;
            if (!object.Equals(SelectedAnswer, other.SelectedAnswer)) return false;
            return true;
        }

    }
}
