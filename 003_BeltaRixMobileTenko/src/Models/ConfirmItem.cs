using System;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// 確認項目。
    /// One instruction line that the driver ticks as confirmed.
    /// </summary>
    [JsonObject("confirm_item")]
    public class ConfirmItem : ModelBase, IEquatable<ConfirmItem>
    {
        private bool confirmed;

        /// <summary>キー（丸数字）</summary>
        [JsonProperty("key")]
        public string Key { get; set; }

        /// <summary>メッセージ</summary>
        [JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>確認済み</summary>
        [JsonProperty("confirmed")]
        public bool Confirmed
        {
            get { return confirmed; }
            // OperationSchedule listens for the literal name "Confirmed", so the name passed here
            // must stay the property name.
            set
            {
                if (confirmed != value)
                {
                    confirmed = value;
                    NotifyPropertyChanged(nameof(Confirmed));
                }
            }
        }

        /// <summary>ハッシュコードを取得</summary>
        public override int GetHashCode()
        {
            return Key?.GetHashCode() ?? 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            var other = obj as ConfirmItem;
            return (other != null) ? Equals(other) : false;
        }

        /// <summary>
        /// Value comparison, used when OperationSchedule compares its instructions.
        /// </summary>
        public bool Equals(ConfirmItem other)
        {
            if (other == null) return false;
            if (GetType() != other.GetType()) return false;
            if (!object.Equals(Key, other.Key)) return false;
            if (!object.Equals(Message, other.Message)) return false;
            if (Confirmed != other.Confirmed) return false;
            return true;
        }
    }
}
