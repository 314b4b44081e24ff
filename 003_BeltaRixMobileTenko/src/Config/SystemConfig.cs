/*
 * Holds the terminal's application settings in static properties and persists them as an XML file
 * under the per-user local application data folder. Save writes two header comments, then every
 * property as one element preceded by a comment, storing the TURN user and credential through
 * EncryptUtil. Load reads the file back, clamps numeric values to their ranges, and falls back to
 * defaults for unparsable or missing optional entries. When Load changed anything it calls Save to
 * repair the file, and when no file exists it writes the current defaults. Until Load runs, the
 * properties hold only their initializer values.
 */
using BeltaRix.MobileTenko.Encryption;
using BeltaRix.MobileTenko.Enums;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace BeltaRix.MobileTenko.Config
{
    /// <summary>
    /// コーポレーションコードと設置所。
    /// </summary>
    public static class SystemConfig
    {
        #region ファイルパス
        /// <summary>
        /// 作成年度。
        /// 著作権表示の年数設定に使われる
        /// </summary>
        private const string CreatedYear = "2021";

        /// <summary>ファイルバージョン構成情報</summary>
        public static readonly Version FileVersion = new Version("1.0");

        /// <summary>ファイル名</summary>
        public static readonly string ConfigFileName = "SystemConfig.xml";

        /// <summary>
        /// アプリケーション設定フォルダのフルパス。
        /// </summary>
        /// <returns>フルパス。</returns>
        private static string ConfigFilePath
        {
            get
            {
                // The path is recomputed on each access from the local application data folder.
                // Save and Load both go through it, so they address the same file.
                return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), ConfigFileName);
            }
        }

        /// <summary>ファイルヘッダー</summary>
        private static string HeaderCopyright { get; set; } = CreateFileHeaderCopyright();

        /// <summary>ファイルヘッダー</summary>
        private static string HeaderRevision { get; set; } = CreateFileHeaderRevision();
        #endregion

        #region XML要素名
        /// <summary>ルート要素名</summary>
        private const string RootElement = "configuration";

        /// <summary>法人コード要素名</summary>
        private const string CorporationCodeElement = "corporationCode";

        /// <summary>設置所要素名</summary>
        private const string TerminalOperationElement = "terminalType";

        /// <summary>拠点コード属性名</summary>
        private const string BaseCodeAttribute = "baseCode";

        /// <summary>ビデオ通話URL要素名</summary>
        private const string VideoCallUrlElement = "videoCallUrl";

        /// <summary>シグナリングサーバーURL要素名</summary>
        private const string SignallingUrlElement = "signallingUrl";

        /// <summary>STUNサーバー要素名</summary>
        private const string StunServer1Element = "stun1";

        /// <summary>STUNサーバー要素名</summary>
        private const string StunServer2Element = "stun2";

        /// <summary>TURNサーバー要素名</summary>
        private const string TurnServer1Element = "turn1";

        /// <summary>TURNサーバー要素名</summary>
        private const string TurnServer2Element = "turn2";

        /// <summary>TURNサーバー要素名</summary>
        private const string TurnServer3Element = "turn3";

        /// <summary>TURNサーバー要素名</summary>
        private const string TurnServer4Element = "turn4";

        /// <summary>TURNユーザー要素名</summary>
        private const string TurnUserElement = "turnUser";

        /// <summary>TURN資格情報要素名</summary>
        private const string CredentialElement = "credential";

        /// <summary>接続開始ディレイ時間要素名</summary>
        private const string ConnectDelayElement = "connectDelayTime";

        /// <summary>自動再接続要素名</summary>
        private const string AutoReconnectElement = "reconnect";

        /// <summary>TURNサーバ強制要素名</summary>
        private const string ForcedTurnServerElement = "forcedTurn";

        /// <summary>Webカメラフレームレート</summary>
        private const string FrameRateElement = "frameRate";

        /// <summary>Webカメラ解像度</summary>
        private const string ResolutionElement = "resolution";

        /// <summary>カメラ切替</summary>
        private const string SwitchingElement = "switching";

        /// <summary>デフォルト接続開始ディレイ時間</summary>
        private const int DefaultConnectDelay = 250;

        /// <summary>点呼データ同期インターバル要素名</summary>
        private const string SyncIntervalElement = "syncInterval";

        /// <summary>メッセージ再生の有効/無効要素名</summary>
        private const string MessageSpeakerEnableElement = "messageSpeakerEnable";
        #endregion

        /// <summary> 法人コード（コーポレーションコード）。 </summary>
        public static string CorporationCode { get; set; } = string.Empty;

        /// <summary> 設置所（稼働場所） </summary>
        public static TerminalOperations TerminalOperation { get; set; } = TerminalOperations.Portable;

        /// <summary> 拠点コード </summary>
        public static string BaseCode { get; set; } = string.Empty;

        /// <summary> ビデオ通話URL </summary>
        public static string VideoCallUrl { get; private set; } = "https://webrtc.example/webrtc.html";

        /// <summary> WebRTC シグナリングサーバーURL </summary>
        public static string SignallingUrl { get; private set; } = "wss://webrtc.example/signaling";

        /// <summary> WebRTC STUNサーバー1 </summary>
        public static string StunServer1 { get; private set; } = "turn.example:80";

        /// <summary> WebRTC STUNサーバー2 </summary>
        public static string StunServer2 { get; private set; } = "stun.l.google.com:19302";

        /// <summary> WebRTC TURNサーバー1 </summary>
        public static string TurnServer1 { get; private set; } = "turn.example:80?transport=udp";

        /// <summary> WebRTC TURNサーバー2 </summary>
        public static string TurnServer2 { get; private set; } = "turn.example:80?transport=tcp";

        /// <summary> WebRTC TURNサーバー3 </summary>
        public static string TurnServer3 { get; private set; } = "turn.example:443?transport=udp";

        /// <summary> WebRTC TURNサーバー4 </summary>
        public static string TurnServer4 { get; private set; } = "turn.example:443?transport=tcp";

        /// <summary> ターンユーザー。 </summary>
        public static string TurnUser { get; private set; } = string.Empty;

        /// <summary> ターン資格情報。 </summary>
        public static string Credential { get; private set; } = string.Empty;

        /// <summary> WebRTC 接続開始ディレイ時間[ミリ秒] (0-60000) </summary>
        public static int WebRtcConnectDelay { get; private set; } = DefaultConnectDelay;

        /// <summary> WebRTC 自動再接続 </summary>
        public static bool AutoReconnectEnabled { get; set; } = true;

        /// <summary> WebRTC TURNサーバ強制 </summary>
        public static bool ForcedTurnServer { get; set; } = false;

        /// <summary> フレームレート（WebRTC カメラ） </summary>
        public static VideoFrameRate FrameRate { get; set; } = VideoFrameRate.Normal;

        /// <summary> 解像度（WebRTC カメラ） </summary>
        public static VideoResolution Resolution { get; set; } = VideoResolution.Normal;

        /// <summary> カメラ切替 </summary>
        public static CameraOptions Switching { get; set; } = CameraOptions.Front;

        /// <summary> 点呼データ同期インターバル[ミリ秒] (250 - 5000) </summary>
        public static int SyncInterval { get; set; } = 500;

        /// <summary> メッセージ再生の有効/無効 </summary>
        public static bool MessageSpeakerEnable { get; set; } = false;

        /// <summary>
        /// システム構成情報ファイルを更新する。
        /// </summary>
        public static void Save()
        {
            var doc = new XDocument(
                new XDeclaration("1.0", "utf-8", "true"),
                new XComment(HeaderCopyright),
                new XComment(HeaderRevision),
                new XElement(RootElement,
                    new XAttribute("ver", FileVersion.ToString(2)),
                    new XComment(" 法人コード "),
                    new XElement(CorporationCodeElement, CorporationCode),
                    new XComment(" 端末の運用方法 "),
                    new XElement(TerminalOperationElement, TerminalOperation,
                        new XAttribute(BaseCodeAttribute, BaseCode)),
                    new XComment(" ビデオ通話URL "),
                    new XElement(VideoCallUrlElement, VideoCallUrl),
                    new XComment(" WebRTC シグナリングサーバーURL "),
                    new XElement(SignallingUrlElement, SignallingUrl),
                    new XComment(" WebRTC STUNサーバー1 "),
                    new XElement(StunServer1Element, StunServer1),
                    new XComment(" WebRTC STUNサーバー2 "),
                    new XElement(StunServer2Element, StunServer2),
                    new XComment(" WebRTC TURNサーバー1 "),
                    new XElement(TurnServer1Element, TurnServer1),
                    new XComment(" WebRTC TURNサーバー2 "),
                    new XElement(TurnServer2Element, TurnServer2),
                    new XComment(" WebRTC TURNサーバー3 "),
                    new XElement(TurnServer3Element, TurnServer3),
                    new XComment(" WebRTC TURNサーバー4 "),
                    new XElement(TurnServer4Element, TurnServer4),
                    new XComment(" WebRTC TURNユーザー "),
                    new XElement(TurnUserElement, EncryptUtil.Encrypt(TurnUser)),
                    new XComment(" WebRTC TURN資格情報 "),
                    new XElement(CredentialElement, EncryptUtil.Encrypt(Credential)),
                    new XComment(" WebRTC 接続開始ディレイ時間[ミリ秒] (0-60000) "),
                    new XElement(ConnectDelayElement, WebRtcConnectDelay),
                    new XComment(" WebRTC 自動再接続 "),
                    new XElement(AutoReconnectElement, AutoReconnectEnabled),
                    new XComment(" WebRTC TURNサーバ強制 "),
                    new XElement(ForcedTurnServerElement, ForcedTurnServer),
                    new XComment(" フレームレート（WebRTC カメラ）"),
                    new XElement(FrameRateElement, FrameRate),
                    new XComment(" 解像度（WebRTC カメラ） "),
                    new XElement(ResolutionElement, Resolution),
                    new XComment(" カメラ切替 "),
                    new XElement(SwitchingElement, Switching),
                    new XComment(" 点呼データ同期インターバル[ミリ秒] (250 - 5000) "),
                    new XElement(SyncIntervalElement, SyncInterval),
                    new XComment(" メッセージ再生の有効/無効 "),
                    new XElement(MessageSpeakerEnableElement, MessageSpeakerEnable)
                    )
                );

            // The false argument overwrites the file rather than appending. UTF8Encoding(false)
            // writes no byte order mark, matching the encoding Load opens the file with.
            using (var writer = new StreamWriter(ConfigFilePath, false, new UTF8Encoding(false)))
            {
                doc.Save(writer);
                writer.Close();
            }
        }

        /// <summary>システム構成情報ファイルを読み取る</summary>
        public static void Load()
        {
            // A missing file is not an error: the else branch writes one from the current property
            // values.
            if (File.Exists(ConfigFilePath))
            {
                using (var reader = new StreamReader(ConfigFilePath, new UTF8Encoding(false)))
                {
                    var doc = XDocument.Load(reader);
                    var rootElem = doc.Element(RootElement);
                    // The root element and its ver attribute must exist; a missing one throws
                    // NullReferenceException here, before any setting has been changed.
                    var version = new Version(rootElem.Attribute("ver").Value);
                    var nodes = doc.Nodes().ToArray();
                    HeaderCopyright = ((XComment)nodes[0]).Value;

                    // バージョンアップの場合、リビジョン情報を更新
                    if (version < FileVersion)
                    {
                        // For example, ver 0.9 is older than 1.0, so a fresh revision header
                        // replaces the stored one. This alone does not set needSave, so the new
                        // header reaches the file only if a later Save runs.
                        HeaderRevision = CreateFileHeaderRevision();
                    }
                    else
                    {
                        // Files at ver 1.0 or newer keep their stored revision text, which the
                        // next Save writes out unchanged.
                        HeaderRevision = ((XComment)nodes[1]).Value;
                    }

                    // Records whether any value was missing, defaulted or clamped. When it is
                    // true, the file is rewritten at the end so that it matches the in-memory
                    // settings.
                    bool needSave = false;
                    // corporationCode, terminalType and the server elements read below with a bare
                    // .Value are required. If one is absent the access throws
                    // NullReferenceException, and Load stops without saving.
                    CorporationCode = rootElem.Element(CorporationCodeElement).Value;
                    // Enum.TryParse accepts the stored member name and also numeric text. Any
                    // other text resets the value to Portable and schedules a rewrite.
                    if (Enum.TryParse(rootElem.Element(TerminalOperationElement).Value, out TerminalOperations terminal))
                    {
                        TerminalOperation = terminal;
                    }
                    else
                    {
                        TerminalOperation = TerminalOperations.Portable;
                        needSave = true;
                    }

                    // baseCode is optional: when the attribute is absent, BaseCode keeps its
                    // current value and no rewrite is scheduled.
                    var attr = rootElem.Element(TerminalOperationElement).Attribute(BaseCodeAttribute);
                    if (attr != null)
                    {
                        BaseCode = attr.Value;
                    }

                    // When videoCallUrl is missing, the current value is kept and the rewrite adds
                    // the element. That value is the initializer default unless an earlier Load
                    // set it.
                    if (rootElem.Element(VideoCallUrlElement) != null)
                    {
                        VideoCallUrl = rootElem.Element(VideoCallUrlElement).Value;
                    }
                    else
                    {
                        needSave = true;
                    }

                    SignallingUrl = rootElem.Element(SignallingUrlElement).Value;
                    StunServer1 = rootElem.Element(StunServer1Element).Value;
                    StunServer2 = rootElem.Element(StunServer2Element).Value;

                    TurnServer1 = rootElem.Element(TurnServer1Element).Value;
                    TurnServer2 = rootElem.Element(TurnServer2Element).Value;
                    TurnServer3 = rootElem.Element(TurnServer3Element).Value;
                    TurnServer4 = rootElem.Element(TurnServer4Element).Value;
                    // turnUser and credential are stored encrypted, so their text goes through
                    // EncryptUtil.Decrypt. When either is absent, the current value is kept and
                    // the rewrite stores it encrypted.
                    if (rootElem.Element(TurnUserElement) != null)
                    {
                        TurnUser = EncryptUtil.Decrypt(rootElem.Element(TurnUserElement).Value);
                    }
                    else
                    {
                        needSave = true;
                    }

                    if (rootElem.Element(CredentialElement) != null)
                    {
                        Credential = EncryptUtil.Decrypt(rootElem.Element(CredentialElement).Value);
                    }
                    else
                    {
                        needSave = true;
                    }

                    // 接続開始ディレイ時間
                    if (int.TryParse(rootElem.Element(ConnectDelayElement).Value, out int delay))
                    {
                        // The delay is clamped to 0 through 60000 ms: -5 becomes 0 and 70000
                        // becomes 60000, and each case schedules a rewrite. Text that is not an
                        // integer gives the default of 250 ms.
                        if (delay < 0)
                        {
                            delay = 0;
                            needSave = true;
                        }
                        else if (delay > 60000)
                        {
                            delay = 60000;
                            needSave = true;
                        }
                    }
                    else
                    {
                        delay = DefaultConnectDelay;
                        needSave = true;
                    }

                    WebRtcConnectDelay = delay;
                    // bool.Parse ignores case but throws FormatException on any text other than
                    // true or false. Unlike the settings that fall back to a default, a bad
                    // reconnect or forcedTurn value therefore stops Load.
                    AutoReconnectEnabled = bool.Parse(rootElem.Element(AutoReconnectElement).Value);
                    ForcedTurnServer = bool.Parse(rootElem.Element(ForcedTurnServerElement).Value);

                    // フレームレート
                    if (Enum.TryParse(rootElem.Element(FrameRateElement).Value, out VideoFrameRate frame))
                    {
                        FrameRate = frame;
                    }
                    else
                    {
                        // Unrecognised frame rate or resolution text falls back to Normal, the
                        // same value the properties start with, and schedules a rewrite.
                        FrameRate = VideoFrameRate.Normal;
                        needSave = true;
                    }

                    // 解像度
                    if (Enum.TryParse(rootElem.Element(ResolutionElement).Value, out VideoResolution reso))
                    {
                        Resolution = reso;
                    }
                    else
                    {
                        Resolution = VideoResolution.Normal;
                        needSave = true;
                    }

                    // カメラ切替
                    if (rootElem.Element(SwitchingElement) != null)
                    {
                        if (Enum.TryParse(rootElem.Element(SwitchingElement).Value, out CameraOptions options))
                        {
                            Switching = options;
                        }
                        else
                        {
                            // Switching is handled differently from the other enums. Unparsable
                            // text resets it to Front, but a missing element keeps the current
                            // value and only schedules a rewrite that adds the element.
                            Switching = CameraOptions.Front;
                            needSave = true;
                        }
                    }
                    else
                    {
                        needSave = true;
                    }

                    int interval;
                    if (int.TryParse(rootElem.Element(SyncIntervalElement).Value, out interval))
                    {
                        // The sync interval is clamped to 250 through 5000 ms: 100 becomes 250 and
                        // 9000 becomes 5000. Non-integer text gives 500, the same as the
                        // property's initial value.
                        if (interval < 250)
                        {
                            interval = 250;
                            needSave = true;
                        }
                        else if (interval > 5000)
                        {
                            interval = 5000;
                            needSave = true;
                        }
                    }
                    else
                    {
                        interval = 500;
                        needSave = true;
                    }
                    SyncInterval = interval;

                    // メッセージ再生の有効/無効
                    if (bool.TryParse(rootElem.Element(MessageSpeakerEnableElement)?.Value, out bool enable))
                    {
                        MessageSpeakerEnable = enable;
                    }
                    else
                    {
                        // The null-conditional access passes null to bool.TryParse when the
                        // element is missing, and that parse fails. A missing value and an
                        // unreadable value therefore both end up false, with a rewrite.
                        MessageSpeakerEnable = false;
                        needSave = true;
                    }

                    // The reader is closed here, inside the using block, so the file is released
                    // before Save reopens the same path for writing. Disposal at the end of the
                    // using block is then harmless.
                    reader.Close();

                    if (needSave)
                    {
                        Save();
                    }
                }
            }
            else
            {
                // システムファイルが存在しないときは
                // 作成して保存しておく
                Save();
            }
        }

        /// <summary>ファイルヘッダーを作成する。</summary>
        /// <returns>ファイルヘッダー。</returns>
        private static string CreateFileHeaderCopyright()
        {
            // In the creation year the notice shows a single year; in any later year it shows
            // CreatedYear, a hyphen and the current year. CreatedYear is a constant, so it is
            // ready when this method runs from the static property initializer.
            string year = DateTime.Now.Year.ToString();
            if (year != CreatedYear)
            {
                year = CreatedYear + "-" + year;
            }

            var builder = new StringBuilder();
            // The text begins and ends with a line break, so as an XML comment the notice sits on
            // its own line between the comment markers.
            builder.Append("\r\n");
            builder.Append("  All Rights Reserved, Copyright(C) 株式会社サンプル " + year + "\r\n");
            return builder.ToString();
        }

        /// <summary>ファイルヘッダーのリビジョン情報を作成する。</summary>
        /// <returns>リビジョン情報。</returns>
        private static string CreateFileHeaderRevision()
        {
            var header = new StringBuilder();
            header.Append("\r\n");
            header.Append("  Date       Author          Changes Key                                Version\r\n");
            header.Append("  ==============================================================================\r\n");
            header.Append("  2021=04=01 (Auto)          Create  新規作成                           1.0.0\r\n");

            return header.ToString();
        }
    }
}
