using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 運用形態を規定します。
    /// </summary>
    public enum TerminalOperations
    {
        /// <summary>
        /// 携帯端末
        /// </summary>
        [Description("携帯端末")]
        Portable = 0,

        /// <summary>
        /// 設置型端末
        /// </summary>
        [Description("設置型端末")]
        Mounted = 1,
    }
}
