using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 契約プランを規定する列挙型です。
    /// </summary>
    public enum ContractPlan
    {
        /// <summary>
        /// 通常版
        /// </summary>
        [Description("通常版")]
        [Code("1")]
        Standard = 1,

        /// <summary>
        /// Lite版
        /// </summary>
        [Description("Lite版")]
        [Code("2")]
        Lite = 2,
    }
}
