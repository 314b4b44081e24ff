/*
 * Holds a questionnaire question for JSON: its answer options, the chosen answer and the correct
 * answer. Copy builds an independent Answers list. Equality and hashing cover all three and
 * compare the options in order, so two questions with the same options in a different order are
 * unequal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Models
{
    [JsonObject("question")]
    public class Question : IEquatable<Question>
    {
        /// <summary>選択回答</summary>
        [DefaultValue(default(string))]
        [JsonProperty("selected_answer", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SelectedAnswer { get; set; }

        /// <summary>選択肢</summary>
        [JsonProperty("answers")]
        public List<string> Answers { get; } = new List<string>();

        /// <summary>正答</summary>
        [DefaultValue(default(string))]
        [JsonProperty("correct_answer", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CorrectAnswer { get; set; }

        /// <summary>
        /// Casts the option count straight to Choices: 2 gives Two and 3 gives Three, while any
        /// other count yields a value with no named member.
        /// </summary>
        [JsonIgnore]
        public Choices ChoicesCount
        {
            get { return (Choices)Answers.Count; }
        }

        public Question Copy()
        {
            var newObj = new Question();
            // Answers has no setter, so the options are added to the new instance's own list,
            // which keeps the copy separate from this one.
            newObj.Answers.AddRange(Answers);
            newObj.SelectedAnswer = SelectedAnswer;
            newObj.CorrectAnswer = CorrectAnswer;

            return newObj;
        }

        /// <summary>ハッシュコードを取得</summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                // A null string contributes 0; with both answers null and no options, the hash
                // stays 17*31*31 = 16337.
                hash = hash * 31 + (SelectedAnswer?.GetHashCode() ?? 0);
                hash = hash * 31 + (CorrectAnswer?.GetHashCode() ?? 0);
                foreach (var answer in Answers)
                {
                    hash = hash * 31 + (answer?.GetHashCode() ?? 0);
                }
                return hash;
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            var other = obj as Question;
            return (other != null) ? Equals(other) : false;
        }

        public bool Equals(Question other)
        {
            if (other == null) return false;
            // The exact-type check stops a subclass instance from equaling a base instance.
            if (GetType() != other.GetType()) return false;
            if (!object.Equals(SelectedAnswer, other.SelectedAnswer)) return false;
            if (!object.Equals(CorrectAnswer, other.CorrectAnswer)) return false;
            if (Answers.Count != other.Answers.Count) return false;
            for (int i = 0; i < Answers.Count; i++)
            {
                if (!object.Equals(Answers[i], other.Answers[i])) return false;
            }
            return true;
        }

        public enum Choices
        {
            Nothing = 0,
            Two = 2,
            Three = 3
        }
    }
}
