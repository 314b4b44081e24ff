/*
 * Persists the terminal key and FCM token as an XML file in the local application data folder,
 * using the same two-header-comment layout as the system configuration file. Save writes both
 * values, and Load reads them back into the static properties, throwing when the file is absent.
 * Exists loads the file and checks that neither value is blank. Load never writes the file, so a
 * missing or empty value stays that way until Save is called.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace BeltaRix.MobileTenko.Config
{
    /// <summary>
    /// システム情報
    /// </summary>
    public class SystemInfo
    {
        #region ファイルパス
        /// <summary>
        /// 作成年度。
        /// 著作権表示の年数設定に使われる
        /// </summary>
        private const string CreatedYear = "2021";

        /// <summary>ユーザー設定ファイルバージョン構成情報</summary>
        public static readonly Version FileVersion = new Version("1.0");

        /// <summary>ファイル名</summary>
        public static readonly string FileName = "SystemInfo.xml";

        /// <summary>アプリケーション設定フォルダのフルパス。</summary>
        /// <returns>ファイルパス。</returns>
        private static string SystemInfoPath
        {
            get
            {
                return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), FileName);
            }
        }

        /// <summary>ファイルヘッダー</summary>
        private static string HeaderCopyright { get; set; } = CreateFileHeaderCopyright();

        /// <summary>ファイルヘッダー</summary>
        private static string HeaderRevision { get; set; } = CreateFileHeaderRevision();
        #endregion

        #region XML要素名
        /// <summary>ルート要素名</summary>
        private const string RootElement = "System";

        /// <summary>端末キー要素名</summary>
        private const string TerminalKeyElement = "TerminalKey";

        /// <summary>FCMトークン要素名</summary>
        private const string FcmTokenElement = "FcmToken";
        #endregion

        /// <summary>インスタンス。</summary>
        private static readonly SystemInfo Instance = new SystemInfo();

        /// <summary> 端末キー。 </summary>
        public static string TerminalKey { get; set; } = string.Empty;

        /// <summary> FCMトークン。 </summary>
        public static string FcmToken { get; set; } = string.Empty;

        /// <summary>コンストラクタ</summary>
        private SystemInfo()
        { }

        /// <summary>システム構成情報ファイルを更新する。</summary>
        public static void Save()
        {
            var doc = new XDocument(
                new XDeclaration("1.0", "utf-8", "true"),
                new XComment(HeaderCopyright),
                new XComment(HeaderRevision),
                new XElement(RootElement,
                    new XAttribute("ver", FileVersion.ToString(2)),
                    new XComment(" 端末キー "),
                    new XElement(TerminalKeyElement, TerminalKey),
                    new XComment(" FCMトークン "),
                    new XElement(FcmTokenElement, FcmToken)
                    )
                );

            // Overwrites the whole file without a byte order mark; both values are written as
            // plain element text.
            using (var writer = new StreamWriter(SystemInfoPath, false, new UTF8Encoding(false)))
            {
                doc.Save(writer);
                writer.Close();
            }
        }

        /// <summary>システム構成情報ファイルを読み取る。</summary>
        public static void Load()
        {
            if (File.Exists(SystemInfoPath))
            {
                using (var reader = new StreamReader(SystemInfoPath, new UTF8Encoding(false)))
                {
                    var doc = XDocument.Load(reader);
                    var rootElem = doc.Element(RootElement);

                    // A missing root, ver attribute, TerminalKey element or FcmToken element
                    // throws NullReferenceException. The first two nodes must be comments, in the
                    // layout Save writes.
                    var version = new Version(rootElem.Attribute("ver").Value);
                    var nodes = doc.Nodes().ToArray();
                    HeaderCopyright = ((XComment)nodes[0]).Value;

                    // バージョンアップの場合、リビジョン情報を更新
                    if (version < FileVersion)
                    {
                        // An older format version gets a new revision header dated today, while an
                        // equal or newer one keeps the stored text. Neither reaches the file until
                        // the next Save.
                        HeaderRevision = CreateFileHeaderRevision();
                    }
                    else
                    {
                        HeaderRevision = ((XComment)nodes[1]).Value;
                    }

                    TerminalKey = rootElem.Element(TerminalKeyElement).Value;
                    FcmToken = rootElem.Element(FcmTokenElement).Value;

                    reader.Close();
                }
            }
            else
            {
                // Unlike the system configuration loader, a missing file is an error here rather
                // than a cue to create one. Exists tests for the file without throwing.
                throw new FileNotFoundException("システム情報ファイルが存在しません。", SystemInfoPath);
            }
        }

        /// <summary>システム情報が存在するかを返す。</summary>
        /// <returns>存在する場合はtrue、それ以外の場合はfalse</returns>
        public static bool Exists()
        {
            // ファイルが存在しない場合
            if (!File.Exists(SystemInfoPath))
            {
                return false;
            }

            // 端末キーが旧バージョンのまま設定が残っている場合
            Load();
            // Load runs here as a side effect, so after Exists returns, the properties hold the
            // file's values. A malformed file throws from Load instead of returning false. A file
            // with a blank key or a blank token counts as absent.
            if (string.IsNullOrWhiteSpace(TerminalKey) || string.IsNullOrWhiteSpace(FcmToken))
            {
                return false;
            }

            return true;
        }

        /// <summary>ファイルヘッダーを作成する。</summary>
        /// <returns>ファイルヘッダー。</returns>
        private static string CreateFileHeaderCopyright()
        {
            // Same rule as the system configuration header: one year while the current year equals
            // CreatedYear, otherwise a range ending at the current year.
            string year = DateTime.Now.Year.ToString();
            if (year != CreatedYear)
            {
                year = CreatedYear + "-" + year;
            }

            var builder = new StringBuilder();
            builder.Append("\r\n");
            builder.Append("  All Rights Reserved, Copyright(C) 株式会社サンプル " + year + "\r\n");
            return builder.ToString();
        }

        /// <summary>ファイルヘッダーのリビジョン情報を作成する。</summary>
        /// <returns>リビジョン情報。</returns>
        private static string CreateFileHeaderRevision()
        {
            // The revision line is stamped with today's date in the yyyy=MM=dd pattern, so each
            // regenerated header carries the day it was built.
            var date = DateTime.Now.Date; // 現在日
            var header = new StringBuilder();
            header.Append("\r\n");
            header.Append("  Date       Author          Changes Key                                Version\r\n");
            header.Append("  ==============================================================================\r\n");
            header.Append(string.Format("  {0:yyyy=MM=dd} (Auto)          Create  新規作成                           1.0.0{1}", date, "\r\n"));

            return header.ToString();
        }
    }
}
