namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 免許証所持状況選択肢を規定します。
    /// </summary>
    public enum LicensePossession
    {
        /// <summary>
        /// 携行している
        /// </summary>
        [Code("1")]
        Carry = 1,

        /// <summary>
        /// 携行していない
        /// </summary>
        [Code("2")]
        NotCarry = 2,
    }
}
