namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// 役割を规定します。
    /// </summary>
    public enum Role
    {
        /// <summary>
        /// ドライバー
        /// </summary>
        Driver = 1,
        /// <summary>
        /// 運行管理者
        /// </summary>
        OperationManager = 2,
    }
}
