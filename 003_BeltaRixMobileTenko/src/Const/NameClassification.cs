/*
 * Defines a closed set of classification values, each wrapping one fixed code string, so callers
 * compare and pass typed values instead of raw codes. The three instances are created once as
 * static fields and gathered into All. All must be declared after them, because static
 * initializers run in textual order and an earlier All would hold nulls. Converting a string back
 * to a value searches All, and converting a value to a string reads its code. Equality and hashing
 * both rest on the code alone, so two references with the same code compare equal and hash alike.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BeltaRix.MobileTenko.Const
{
    /// <summary>
    /// 名称区分
    /// </summary>
    public sealed class NameClassification : System.IEquatable<NameClassification>
    {
        /// <summary>
        /// 健康状態
        /// </summary>
        public static readonly NameClassification HelthCondition = new NameClassification("U0130");

        /// <summary>
        /// 睡眠状態
        /// </summary>
        public static readonly NameClassification SleepCondition = new NameClassification("U3210");

        /// <summary>
        /// 休息状態
        /// </summary>
        public static readonly NameClassification RestCondition = new NameClassification("U3050");

        /// <summary>
        /// すべての<see cref="NameClassification"/>。
        /// </summary>
        public static readonly ReadOnlyCollection<NameClassification> All =
            new List<NameClassification>()
            {
                HelthCondition,
                SleepCondition,
                RestCondition,
            }.AsReadOnly();

        /// <summary>
        /// プライベートなコンストラクタ。
        /// </summary>
        /// <param name="code">コード。</param>
        private NameClassification(string code)
        {
            // The code has no setter, so each instance keeps the code it was built with for its
            // whole lifetime.
            this.Code = code;
        }

        /// <summary>
        /// コードを取得する。
        /// </summary>
        public string Code { get; }

        /// <summary>
        /// <c>string</c>へキャストする。
        /// </summary>
        /// <param name="x">名称区分。</param>
        public static explicit operator string(NameClassification x)
        => x.Code;

        /// <summary>
        /// <see cref="NameClassification"/>へ暗黙的にキャストする。
        /// </summary>
        /// <param name="x">コード。</param>
        public static implicit operator NameClassification(string x)
        {
            // Linear search over All with ordinal, case-sensitive string comparison; for example
            // "U3210" yields SleepCondition, while "u3210" matches nothing.
            var types = All.Where(nc => nc.Code.Equals(x));
            if (types.Any())
            {
                return types.First();
            }
            else
            {
                // Unknown codes end here, including null because Equals(null) is false for every
                // code, so this conversion never returns null.
                throw new KeyNotFoundException("名称区分へ変換できません。");
            }
        }

        /// <summary>
        /// 等しいかどうか。
        /// </summary>
        /// <param name="x">左辺。</param>
        /// <param name="y">右辺。</param>
        /// <returns>等しいかどうか。</returns>
        public static bool operator ==(NameClassification x, NameClassification y)
        {
            // Null checks use is null rather than == so they do not re-enter this operator; two
            // nulls are equal, exactly one null is not.
            if ((x is null) || (y is null))
            {
                return (x is null) && (y is null);
            }
            return x.Equals(y);
        }

        /// <summary>
        /// 等しくないかどうか。
        /// </summary>
        /// <param name="x">左辺。</param>
        /// <param name="y">右辺。</param>
        /// <returns>等しくないかどうか。</returns>
        public static bool operator !=(NameClassification x, NameClassification y)
        => !(x == y);

        /// <summary>
        /// 等しいかどうかを返す。
        /// </summary>
        /// <param name="other">対象。</param>
        /// <returns>等しいかどうか。</returns>
        public bool Equals(NameClassification other)
        {
            if (other is null)
            {
                return false;
            }
            // Runtime types are compared before codes; with the class sealed, any non-null
            // argument here already has this type.
            if (!this.GetType().Equals(other.GetType()))
            {
                return false;
            }
            // Object.Equals compares the codes as strings, so distinct instances with the same
            // code count as equal.
            if (!System.Object.Equals(this.Code, other.Code))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 等しいかどうかを返す。
        /// </summary>
        /// <param name="obj">対象。</param>
        /// <returns>等しいかどうか。</returns>
        public override bool Equals(object obj)
        {
            // The untyped overload narrows to the typed one, so both paths apply the same code
            // comparison.
            if (obj is null)
            {
                return false;
            }
            if (!(obj is NameClassification))
            {
                // Objects of any other type, including a string holding a matching code, are never
                // equal here even though strings convert implicitly.
                return false;
            }
            return Equals((NameClassification)obj);
        }

        /// <summary>
        /// ハッシュ値を返す。
        /// </summary>
        /// <returns>ハッシュ値。</returns>
        public override int GetHashCode()
        => this.Code.GetHashCode();
    }
}
