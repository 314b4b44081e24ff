namespace BeltaRix.MobileTenko.Devices.Bluetooth
{
    /// <summary>
    /// プラットフォーム依存な処理を規定するサービスです。
    /// </summary>
    public interface IBluetoothService
    {
        /// <summary>
        /// Bluetooth を有効化します。
        /// </summary>
        /// <remarks>
        ///  無効化されている場合、ネイティブの有効化ダイアログを表示し、
        ///  ユーザーの回答を待ちます。
        /// </remarks>
        void Enable();

        /// <summary>
        /// Bluetooth を無効化します。
        /// </summary>
        void Disable();
    }
}
