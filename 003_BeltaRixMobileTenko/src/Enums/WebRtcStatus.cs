namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// WebRTC状態の状態を表す列挙体です。
    /// </summary>
    public enum WebRtcStatus
    {
        /// <summary>
        /// 初期化中
        /// </summary>
        Initializing = 0,

        /// <summary>
        /// シグナリングサーバーと切断中
        /// </summary>
        SignalingClosed = 1,

        /// <summary>
        /// シグナリングサーバーと接続済み
        /// </summary>
        SignalingOpend = 2,

        /// <summary>
        /// Offer参照中
        /// </summary>
        Offering = 3,

        /// <summary>
        /// サーバーとの接続完了
        /// </summary>
        PeerConnected = 4,

        /// <summary>
        /// 再接続中
        /// </summary>
        Reconnecting = 5
    }
}
