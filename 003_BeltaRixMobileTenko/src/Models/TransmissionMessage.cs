/*
 * Carries a message for a SagyoCode: text, a server recording path and a local recording path. The
 * local path is kept out of JSON. IsEmpty is true only when all three texts are null or empty, and
 * CreateEmpty builds such a message with empty strings rather than nulls. Equality covers all four
 * fields, while the hash uses only SagyoCode.
 */
using System;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Data.Tran;

namespace BeltaRix.MobileTenko.Models
{
    [JsonObject("trans_message")]
    public class TransmissionMessage : IEquatable<TransmissionMessage>
    {
        /// <summary>作業コード</summary>
        [JsonProperty("sagyo_code")]
        public string SagyoCode { get; set; }

        /// <summary>メッセージ</summary>
        [JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>録音ファイルパス</summary>
        [JsonProperty("rec_file_path")]
        public string RecordingFilePath { get; set; }

        /// <summary>ローカルの録音ファイルパス</summary>
        [JsonIgnore]
        public string RecordingLocalFilePath { get; set; }

        /// <summary>
        /// 本文、ファイルパスが空であるかを取得
        /// </summary>
        [JsonIgnore]
        public bool IsEmpty
        {
            get
            {
                // SagyoCode is not considered, so a message with only a code set still counts as
                // empty.
                return string.IsNullOrEmpty(Message)
                    && string.IsNullOrEmpty(RecordingFilePath)
                    && string.IsNullOrEmpty(RecordingLocalFilePath);
            }
        }

        public static TransmissionMessage CreateEmpty(string sagyoCode)
        {
            // Using empty strings rather than nulls lets callers use the texts without null checks
            // while IsEmpty still reports true.
            return new TransmissionMessage
            {
                SagyoCode = sagyoCode,
                Message = string.Empty,
                RecordingFilePath = string.Empty,
                RecordingLocalFilePath = string.Empty
            };
        }

        /// <summary>ハッシュコードを取得</summary>
        public override int GetHashCode()
        {
            // Hashing only SagyoCode keeps equal messages in the same bucket. Messages of one code
            // with different text collide but still compare unequal.
            return SagyoCode?.GetHashCode() ?? 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            var other = obj as TransmissionMessage;
            return (other != null) ? Equals(other) : false;
        }

        public bool Equals(TransmissionMessage other)
        {
            if (other == null) return false;
            // The exact-type check means a subclass instance never equals a base instance.
            if (GetType() != other.GetType()) return false;
            if (!object.Equals(SagyoCode, other.SagyoCode)) return false;
            if (!object.Equals(Message, other.Message)) return false;
            if (!object.Equals(RecordingFilePath, other.RecordingFilePath)) return false;
            if (!object.Equals(RecordingLocalFilePath, other.RecordingLocalFilePath)) return false;
            return true;
        }
    }
}
