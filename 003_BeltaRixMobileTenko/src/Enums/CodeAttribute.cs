using System;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// Attaches a code string to enum members and other targets; EnumExtensions.GetCode reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class CodeAttribute : Attribute
    {
        private string code;

        /// <summary>
        /// Initializes a new instance of the CodeAttribute class
        /// </summary>
        public CodeAttribute() : this(string.Empty) { }

        /// <summary>
        /// Initializes a new instance of the CodeAttribute class using the given code.
        /// </summary>
        /// <param name="code">コード</param>
        public CodeAttribute(string code)
        {
            this.code = code;
        }

        /// <summary>
        /// コードを取得
        /// </summary>
        public virtual string Code => CodeValue;

        /// <summary>
        /// コードを設定または取得
        /// </summary>
        protected string CodeValue
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// 値が等しいを示す
        /// </summary>
        public override bool Equals(object obj)
        {
            // Equality is by Code only, so two separate attributes with the same code are equal.
            if (obj == this) return true;
            CodeAttribute other = obj as CodeAttribute;
            return other != null && other.Code == Code;
        }

        /// <summary>
        /// ハッシュコードを取得
        /// </summary>
        public override int GetHashCode() => Code.GetHashCode();

        /// <summary>
        /// これが既定値であることを示します
        /// </summary>
        public override bool IsDefaultAttribute() => Equals(Default);

        /// <summary>
        /// Empty-code instance; IsDefaultAttribute is true for any attribute whose code is the
        /// empty string.
        /// </summary>
        public static readonly CodeAttribute Default = new CodeAttribute();
    }
}
