using System.ComponentModel;

namespace BeltaRix.MobileTenko.Devices
{
    /// <summary>
    /// 通信エラー情報
    /// </summary>
    public enum CommunicationErrors
    {
        /// <summary>
        /// 通信エラーなし
        /// </summary>
        [Description("")]
        None = 0x0000,

        /// <summary>
        /// The serial members reuse the bit values of the Win32 communication error flags named in
        /// the trailing comments, so each takes exactly one bit. Two errors OR-ed together, such as
        /// 0x0001 | 0x0004 = 0x0005, match no member, and a Description lookup by value then finds
        /// nothing. The serial range stays below 0x03E9 (1001), where the grouped codes begin: 1001
        /// for the measuring device, 2001 for the socket, 3001 for Bluetooth and GPS, and 4001 for
        /// the card reader.
        /// </summary>
        [Description("入力バッファーのオーバーフローが発生しました。")]
        SerialBufferOverFlow = 0x0001, // RXOVER (0x0001)
        /// <summary>
        /// The value must stay 0x0002 to match OVERRUN. The text tells the user that the next
        /// character is lost, so the message received from the device is incomplete.
        /// </summary>
        [Description("文字バッファー オーバーランが発生しました。 次の文字は失われます。")]
        SerialBufferOverrun = 0x0002, // OVERRUN (0x0002)
        /// <summary>
        /// The value must stay 0x0004 to match RXPARITY. Renumbering it would break any mapping
        /// made from a raw serial error word.
        /// </summary>
        [Description("パリティエラーが検出されました。")]
        SerialParity = 0x0004, // RXPARITY (0x0004)
        /// <summary>
        /// The value must stay 0x0008 to match FRAME. It sits on its own bit, apart from the parity
        /// and overrun flags.
        /// </summary>
        [Description("フレーム化エラーが検出されました。")]
        SerialFrame = 0x0008, // FRAME (0x0008)
        /// <summary>
        /// The value 0x100 (256) jumps past 0x0010 to 0x0080 so that it stays equal to TXFULL, as
        /// the trailing comment records. This member is the only one here for the output side; the
        /// other serial members report receive errors.
        /// </summary>
        [Description("アプリケーションは、文字を送信しようとしましたが、出力バッファーがいっぱいでした。")]
        SerialFull = 0x100, // TXFULL (0x0100)

        /// <summary>
        /// 受信タイムアウト
        /// </summary>
        [Description("測定機器からの応答がありません。")]
        ReceiveTimedOut = 0x03E9,

        /// <summary>
        /// バッファーオーバーフロー
        /// </summary>
        [Description("バッファオーバーフローが発生しました。")]
        BufferOverFlow = 0x03EA,

        /// <summary>
        /// 測定値が取得できない
        /// </summary>
        [Description("測定値が取得できませんでした。")]
        MeasurementValueNotReceived = 0x03EB,

        /// <summary>
        /// 未定義のコマンドを受信
        /// </summary>
        [Description("未定義コマンドを受信しました。")]
        UndefinedCommand = 0x03EC,

        /// <summary>
        /// 測定機器の電源投入がない
        /// </summary>
        [Description("測定機器の電源投入を確認できませんでした。")]
        PowerOnNotDetected = 0x03ED,

        /// <summary>
        /// BCCエラー
        /// </summary>
        [Description("メッセージの誤りを検出しました。")]
        BccMismatch = 0x03EE,

        /// <summary>
        /// 測定開始EOTが帰ってこない
        /// </summary>
        [Description("測定開始を確認できませんでした。")]
        MeasurementNotStarted = 0x03EF,

        /// <summary>
        /// 機器と接続した機器のMODELが異なる
        /// </summary>
        [Description("測定機器のMODELが異なります。")]
        ModelDifferent = 0x03F0,

        /// <summary>
        /// 測定完了EOTが帰ってこない
        /// </summary>
        [Description("測定完了を確認できませんでした。")]
        MeasurementNotCompleted = 0x03F1,

        /// <summary>
        /// シリアルポートオープン失敗
        /// </summary>
        [Description("シリアル通信ポートのオープンに失敗しました。")]
        SerialPortOpenError = 0x03F2,

        /// <summary>
        /// シリアルポートオープンタイムアウト
        /// </summary>
        [Description("シリアル通信ポートのオープンがタイムアウトしました。")]
        SerialPortOpenTimeout = 0x03F3,

        /// <summary>
        /// フォーマットエラー
        /// </summary>
        [Description("受信メッセージのフォーマットが正しくありません。")]
        ErrorFormat = 0x03F4,

        /// <summary>
        /// 予期せぬ切断
        /// </summary>
        [Description("予期せぬ切断を検出しました。")]
        UnexpectedColosed = 0x03F5,

        /// <summary>
        /// ソケット接続エラー
        /// </summary>
        [Description("ソケット接続エラー。")]
        SocketConnectError = 0x07D1,

        /// <summary>
        /// ソケット接続タイムアウト
        /// </summary>
        [Description("ソケット接続タイムアウト。")]
        SocketConnectTimedOut = 0x07D2,

        /// <summary>
        /// ソケット送信エラー
        /// </summary>
        [Description("ソケット送信エラー。")]
        SocketSendError = 0x07D3,

        /// <summary>
        /// ソケット送信タイムアウト
        /// </summary>
        [Description("ソケット送信タイムアウト。")]
        SocketSendTimedOut = 0x07D4,

        /// <summary>
        /// ソケット受信エラー
        /// </summary>
        [Description("ソケット受信エラー。")]
        SocketReceiveError = 0x07D5,

        /// <summary>
        /// ソケット受信タイムアウト
        /// </summary>
        [Description("ソケット受信タイムアウト。")]
        SocketReceiveTimedOut = 0x07D6,

        /// <summary>
        /// NAK
        /// </summary>
        [Description("NAK応答を受信しました。")]
        ReceiveNegativeAcknowledge = 0x07D7,

        /// <summary>
        /// Bluetooth無効エラー
        /// </summary>
        [Description("Bluetoothが無効になっています。")]
        BluetoothDisabled = 0x0BB9,

        /// <summary>
        /// Bluetoothデバイススキャンエラー
        /// </summary>
        [Description("デバイススキャンが失敗しました。")]
        BluetoothScanError = 0x0BBA,

        /// <summary>
        /// Bluetoothデバイス接続エラー
        /// </summary>
        [Description("デバイスと接続できませんでした。")]
        BluetoothConnectError = 0x0BBB,

        /// <summary>
        /// Bluetoothデバイス書込エラー
        /// </summary>
        [Description("デバイスに書き込みできませんでした。")]
        BluetoothWriteError = 0x0BBC,

        /// <summary>
        /// GPS無効エラー
        /// </summary>
        [Description("位置情報が無効になっています。")]
        GpsDisabled = 0x0BBD,

        /// <summary>
        /// Bluetooth予期せぬ切断
        /// </summary>
        [Description("予期せぬ切断を検出しました。")]
        BluetoothUnexpectedColosed = 0x0BBE,


        /// <summary>
        /// Nfcが未サポート
        /// </summary>
        [Description("カードリーダーをサポートしていません。")]
        NfcNotSupported = 0x0FA1,


        /// <summary>
        /// Nfcが未提供
        /// </summary>
        [Description("カードリーダーを利用できません。")]
        NfcNotAvailable = 0x0FA2,

        /// <summary>
        /// Nfcが無効
        /// </summary>
        [Description("カードリーダーは無効になっています。")]
        NfcDisabled = 0x0FA3,

        /// <summary>
        /// Nfcが読取ﾀｲﾑｱｳﾄ
        /// </summary>
        [Description("免許証の読取がタイムアウトしました。")]
        NfcReadTimeout = 0x0FA4,

        /// <summary>
        /// Nfcが読取ｴﾗｰ
        /// </summary>
        [Description("免許証の読取が失敗しました。")]
        NfcReadError = 0x0FA5,
        /// <summary>
        /// Nfcがその他のｴﾗｰが発生
        /// </summary>
        [Description("その他のエラーが発生しました。")]
        NfcOtherError = 0x0FA6,
    }
}
