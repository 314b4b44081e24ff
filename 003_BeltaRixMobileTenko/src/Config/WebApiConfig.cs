/*
 * Loads the Web API connection settings from an XML file in the local application data folder into
 * a single cached instance, and writes changes back into that same file. Load parses the file once
 * and returns the cached object on later calls. Save edits the existing elements in place and
 * replaces the cache with the object it was given. Because the constructor is private, Load is the
 * only source of an instance, so the usual cycle is Load, change properties, then Save.
 */
using BeltaRix.MobileTenko.Encryption;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace BeltaRix.MobileTenko.Config
{
    /// <summary>
    /// WebApi 構成情報。
    /// </summary>
    public class WebApiConfig
    {
        /// <summary>WebAPI構成情報。</summary>
        private static WebApiConfig cache;

        /// <summary>ファイル名。</summary>
        private const string ConfigFileName = "WebApiConfig.xml";

        /// <summary>設定ディレクトリ。</summary>
        private static string settingDirectoryName = string.Empty;

        /// <summary>コンストラクタ。</summary>
        private WebApiConfig()
        { }

        /// <summary>
        /// Web API URL。
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 認証使用の有無。
        /// </summary>
        public bool Authentication { get; set; }

        /// <summary>
        /// ユーザー名。
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// パスワード。
        /// </summary>
        public string Password { get; set; }

        /// <summary>コネクションIDの桁数。</summary>
        public int ConnectionIdLength { get; set; }

        /// <summary>DBログの有無。</summary>
        public bool DatabaseLog { get; set; }

        /// <summary>
        /// アプリケーション設定フォルダのフルパス。
        /// </summary>
        /// <returns>フルパス。</returns>
        private static string ConfigFilePath
        {
            get
            {
                return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), ConfigFileName);
            }
        }

        /// <summary>
        /// 設定ファイルを読み取る。
        /// </summary>
        /// <returns>WebAPI構成情報。</returns>
        public static WebApiConfig Load()
        {
            // Once a load succeeds, the file is not read again in this process, so later edits to
            // the file are not seen. Save keeps the cache in step with what it writes.
            if (cache != null)
            {
                return cache;
            }

            if (File.Exists(ConfigFilePath))
            {
                using (var reader = new StreamReader(ConfigFilePath, new UTF8Encoding(false)))
                {
                    var config = new WebApiConfig();
                    var doc = XDocument.Load(reader);
                    config.Url = doc.Root.Element("url").Value;
                    if (string.IsNullOrWhiteSpace(config.Url))
                    {
                        // This throw happens before cache is set, so the next Load call reads the
                        // file again.
                        throw new ApplicationException("WebApi構成情報ファイル URLの指定がありません。");
                    }
                    // Flags are stored as text: exactly "1" means true, and any other value,
                    // including "true", means false.
                    config.Authentication = doc.Root.Element("authentication").Value == "1";
                    config.UserName = EncryptUtil.Decrypt(doc.Root.Element("userName").Value);
                    config.Password = EncryptUtil.Decrypt(doc.Root.Element("password").Value);
                    // XmlConvert.ToInt32 parses independently of culture and throws
                    // FormatException for non-integer text. Like a missing element, this exception
                    // leaves cache unset.
                    config.ConnectionIdLength = XmlConvert.ToInt32(doc.Root.Element("connectionIdLength").Value);
                    config.DatabaseLog = doc.Root.Element("databaseLog").Value == "1";
                    reader.Close();
                    cache = config;
                    return config;
                }
            }
            else
            {
                throw new FileNotFoundException("WebApi構成情報ファイルが存在しません。", ConfigFilePath);
            }
        }

        /// <summary>
        /// 設定ファイルを保存する。
        /// </summary>
        /// <param name="config">WebAPI構成情報。</param>
        public static void Save(WebApiConfig config)
        {
            if (File.Exists(ConfigFilePath))
            {
                XDocument doc;
                var utf8 = new UTF8Encoding(false);
                // The existing document is edited rather than rebuilt, so comments and any other
                // elements in the file are kept. Each of the six elements must already exist in
                // the file.
                using (var reader = new StreamReader(ConfigFilePath, utf8))
                {
                    doc = XDocument.Load(reader);
                    doc.Root.Element("url").Value = config.Url;
                    doc.Root.Element("authentication").Value = config.Authentication ? "1" : "0";
                    doc.Root.Element("userName").Value = EncryptUtil.Encrypt(config.UserName);
                    doc.Root.Element("password").Value = EncryptUtil.Encrypt(config.Password);
                    doc.Root.Element("connectionIdLength").Value = config.ConnectionIdLength.ToString();
                    doc.Root.Element("databaseLog").Value = config.DatabaseLog ? "1" : "0";
                    // The reader is closed before the writer reopens the same path to overwrite
                    // it.
                    reader.Close();
                }

                using (var writer = new StreamWriter(ConfigFilePath, false, utf8))
                {
                    doc.Save(writer);
                    writer.Close();
                }

                // The passed object becomes the cache, so later Load calls return that same
                // instance, including any later changes made to it.
                cache = config;
            }
            else
            {
                throw new FileNotFoundException("WebApi構成情報ファイルが存在しません。", ConfigFilePath);
            }
        }
    }
}
