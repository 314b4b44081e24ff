using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using BeltaRix.MobileTenko.Models;

namespace BeltaRix.MobileTenko.Config
{
    /// <summary>
    /// アプリ更新情報ファイル
    /// </summary>
    public static class AppUpdateConfig
    {
        /// <summary>
        /// ファイルバージョン
        /// </summary>
        public static readonly Version FileVersion = new Version("1.0");

        /// <summary>
        /// ファイル名
        /// </summary>
        public static readonly string ConfigFileName = "AppUpdateConfig.xml";

        /// <summary>
        /// 日付フォーマット
        /// </summary>
        private const string DateFormat = "yyyyMMdd HHmmss";

        /// <summary>
        /// 開発年
        /// </summary>
        private const string CreatedYear = "2022";

        /// <summary>
        /// ルート要素
        /// </summary>
        private const string RootElement = "configuration";

        /// <summary>
        /// 最終更新日時要素
        /// </summary>
        private const string LastUpdateTimeElement = "lastUpdate";

        /// <summary>
        /// 最終更新日時
        /// </summary>
        public static DateTime LastUpdateTime { get; set; } = DateTime.Now;

        /// <summary>
        /// ヘッダ部著作権情報
        /// </summary>
        private static string HeaderCopyright { get; set; } = CreateFileHeaderCopyright();

        /// <summary>
        /// ヘッダ部リビジョン情報
        /// </summary>
        private static string HeaderRevision { get; set; } = CreateFileHeaderRevision();

        /// <summary>
        /// 情報ファイルのフルパスを取得します。
        /// </summary>
        private static string ConfigFilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ConfigFileName);

        /// <summary>
        /// アプリ更新情報ファイルを更新
        /// </summary>
        public static void Save()
        {
            // ファイルを更新
            var document = new XDocument(
                new XDeclaration("1.0", "utf-8", "true"),
                new XComment(HeaderCopyright),
                new XComment(HeaderRevision),
                new XElement(RootElement,
                    new XAttribute("ver", FileVersion.ToString(2)),

                    // -------------------------------------------------
                    // アプリ更新情報
                    // -------------------------------------------------
                    new XComment(" 最終更新処理日時 "),
                    new XElement(
                        LastUpdateTimeElement,
                        LastUpdateTime.ToString(DateFormat))));

            // Opening with append set to false replaces the whole file on every save, and the
            // UTF-8 encoding without a byte order mark matches the "utf-8" encoding named in the
            // declaration.
            using (var sw = new StreamWriter(ConfigFilePath, false, new UTF8Encoding(false)))
            {
                document.Save(sw);
                sw.Close();
            }
        }

        /// <summary>
        /// ファイルから情報を読み込む
        /// </summary>
        public static void Load()
        {
            // アプリ更新情報ファイル読み込み
            if (File.Exists(ConfigFilePath))
            {
                using (var sr = new StreamReader(ConfigFilePath, new UTF8Encoding(false)))
                {
                    var document = XDocument.Load(sr);
                    var root = document.Element(RootElement);
                    // Save writes the version with two components, for example "1.0", so the
                    // attribute parses straight into a Version; a missing root or attribute stops
                    // the load with an exception.
                    var fileVer = new Version(root.Attribute("ver").Value);
                    var nodes = document.Nodes().ToArray();
                    HeaderCopyright = ((XComment)nodes[0]).Value;

                    // A file written by an older format, for example ver "0.9" against FileVersion
                    // "1.0", gets a freshly built revision header; an equal or newer version keeps
                    // the revision text already stored in the file.
                    if (fileVer < FileVersion)
                    {
                        // バージョンアップによる新ヘッダ
                        HeaderRevision = CreateFileHeaderRevision();
                    }
                    else
                    {
                        HeaderRevision = ((XComment)nodes[1]).Value;
                    }

                    // 最終更新日時
                    var dirtyFlag = false;
                    // The text must match the format exactly (eight date digits, a space, six time
                    // digits); the null provider means the current culture is used.
                    if (DateTime.TryParseExact(root.Element(LastUpdateTimeElement).Value, DateFormat, null, DateTimeStyles.None, out DateTime dateValue))
                    {
                        LastUpdateTime = dateValue;
                    }
                    else
                    {
                        // An unreadable timestamp is replaced by the current time, and the flag
                        // marks the file for rewriting so the corrected value is stored.
                        LastUpdateTime = DateTime.Now;
                        dirtyFlag = true;
                    }

                    // The reader is closed before Save opens a writer on the same path.
                    sr.Close();

                    if (dirtyFlag)
                    {
                        Save();
                    }
                }
            }
            else
            {
                // With no file present, Save writes the initial values, so LastUpdateTime is the
                // time this class was first used.
                Save();
            }
        }

        /// <summary>
        /// ファイルヘッダの著作権情報作成
        /// </summary>
        /// <returns>著作権情報文字列</returns>
        private static string CreateFileHeaderCopyright()
        {
            // When the current year differs from CreatedYear, the year becomes a range
            // "CreatedYear-currentYear"; in the creation year itself it stays a single year.
            var copyryear = DateTime.Now.Year.ToString();
            if (copyryear != CreatedYear)
            {
                copyryear = $"{CreatedYear}-{copyryear}";
            }
            var sb = new StringBuilder();
            sb.Append("\r\n");
            sb.Append("  All Rights Reserved, Copyright(C) Example Corporation " + copyryear + "\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// ファイルヘッダのリビジョン情報作成
        /// </summary>
        /// <returns>リビジョン情報文字列</returns>
        private static string CreateFileHeaderRevision()
        {
            // The revision header is fixed text and ends with CRLF line breaks, which keeps the
            // XML comment on its own lines.
            var sb = new StringBuilder();
            sb.Append("\r\n");
            sb.Append("  Date       Author          Changes Key                                Version\r\n");
            sb.Append("  ==============================================================================\r\n");
            sb.Append($"  2022=03=30 (Auto)          Create  新規作成                           1.0.0\r\n");
            return sb.ToString();
        }
    }
}
