using System.ComponentModel;

namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 運用種別を規定します
    /// </summary>
    public enum OperationMode
    {
        /// <summary>
        /// IT点呼運用
        /// </summary>
        [Description("IT点呼")]
        [Code("50")]
        ItTenko = 0x00,

        /// <summary>
        /// ロボット点呼運用
        /// </summary>
        [Description("ロボット点呼")]
        [Code("51")]
        RobotTenko = 0x01,

        /// <summary>
        /// モバイル点呼運用
        /// </summary>
        [Description("モバイル点呼")]
        [Code("52")]
        MobileTenko = 0x02,
    }
}
