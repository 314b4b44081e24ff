/*
 * Represents a base identified by a code within a parent Corporation, with a settable name.
 */
namespace BeltaRix.MobileTenko.Models
{
    public class TenkoBase
    {
        public TenkoBase(string code, Corporation parent)
        {
            Code = code;
            Parent = parent;
        }

        /// <summary>親会社</summary>
        public Corporation Parent { get; }

        /// <summary>拠点コード</summary>
        public string Code { get; }

        /// <summary>拠点名</summary>
        public string Name { get; set; }

        public string DisplayName
        {
            // A base of the user's own corporation shows only its name; any other base prefixes
            // the corporation name and a line break.
            get { return Parent.IsMyCorporation ? Name : Parent.Name + "\n" + Name; }
        }

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
