/*
 * Holds the list of registered devices, keyed by a three-digit device ID, and stores it in an XML
 * file in the local application data folder. Save wraps the collection's XML in a root element
 * that carries a format version and two header comments. Load clears the collection and fills it
 * again from that file, and it throws when the file does not exist. CreateDefaultConfig adds two
 * standard devices to the same shared Devices collection, so a caller can follow it with Save to
 * produce a first file. The nested DeviceCollection handles the keyed storage, the XML conversion
 * and value equality for the list.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Enums;

namespace BeltaRix.MobileTenko.Config
{
    /// <summary>
    /// デバイス構成情報ファイル
    /// </summary>
    public static class DeviceConfig
    {
        /// <summary>
        /// ファイルバージョン
        /// </summary>
        public static readonly Version FileVersion = new Version("1.0");

        /// <summary>
        /// ファイル名
        /// </summary>
        public static readonly string ConfigFileName = "DeviceConfig.xml";

        /// <summary>
        /// ルート要素
        /// </summary>
        private const string RootElement = "configuration";

        /// <summary>
        /// 開発年
        /// </summary>
        private const string CreatedYear = "2021";

        /// <summary>
        /// デバイスID -- 未使用
        /// </summary>
        public static readonly string DeviceIdUnused = "000";

        /// <summary>
        /// デバイスID -- アルコール測定装置
        /// </summary>
        public static readonly string DeviceIdAlc = "001";

         /// <summary>
        /// デバイスID -- 血圧測定装置
        /// </summary>
        public static readonly string DeviceIdBp = "002";

        /// <summary>
        /// デバイスID -- 体温測定装置
        /// </summary>
        public static readonly string DeviceIdTemp = "003";

        /// <summary>
        /// デバイスID -- 静脈認証装置
        /// </summary>
        public static readonly string DeviceIdVein = "004";
        
        /// <summary>
        /// デバイスID -- ＷＥＢカメラ
        /// </summary>
        public static readonly string DeviceIdWebCam = "005";

        /// <summary>
        /// デバイスID -- マイク
        /// </summary>
        public static readonly string DeviceIdMic = "006";

        /// <summary>
        /// デバイスID -- 「PAT-RAMP-FH」
        /// </summary>
        public static readonly string DeviceIdPatramp = "007";

        /// <summary>
        /// デバイスID -- カードリーダー
        /// </summary>
        public static readonly string DeviceIdCardReader = "008";

        /// <summary>
        /// デバイスID -- スピーカー
        /// </summary>
        public static readonly string DeviceIdSound = "009";

        /// <summary>
        /// デバイスID -- 血圧測定装置（後追い）
        /// </summary>
        public static readonly string DeviceIdBp2 = "010";

        /// <summary>
        /// デバイスID -- アルコール測定装置（ソシアック・ネオ）
        /// </summary>
        public static readonly string DeviceIdAlcSociacNeo = "011";

        /// <summary>
        /// デバイスID -- NFCカードリーダー
        /// </summary>
        public static readonly string DeviceIdNfcCardReader = "012";

        /// <summary>
        /// 登録デバイス 一覧
        /// </summary>
        public static DeviceCollection Devices { get; } = new DeviceCollection();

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
        /// デバイス情報ファイルを更新
        /// </summary>
        public static void Save() {

            // ファイルを更新
            var document = new XDocument(
                new XDeclaration("1.0", "utf-8", "true"),
                new XComment(HeaderCopyright),
                new XComment(HeaderRevision),
                new XElement(RootElement,
                             new XAttribute("ver", FileVersion.ToString(2)),
                             Devices.ToXml()));

            // Passing false for append overwrites any earlier file, and the encoding writes UTF-8
            // without a byte order mark.
            using (StreamWriter sw = new StreamWriter(ConfigFilePath, false, new UTF8Encoding(false)))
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
            // デバイス情報ファイル読み込み
            if (File.Exists(ConfigFilePath))
            {
                // When the root element is missing, the version read and the device read below
                // both stop with an exception, and the devices loaded before that point are kept.
                using (StreamReader sr = new StreamReader(ConfigFilePath, new UTF8Encoding(false)))
                {
                    var document = XDocument.Load(sr);
                    var root = document.Element(RootElement);
                    var fileVer = new Version(root.Attribute("ver").Value);
                    HeaderCopyright = CreateFileHeaderCopyright();
                    HeaderRevision = CreateFileHeaderRevision();

                    // The root element is passed because FromXml looks up the "devices" child
                    // itself, which matches the layout Save writes.
                    Devices.FromXml(root);

                    sr.Close();
                }
            }
            else
            {
                // A missing file is an error here, unlike an invalid timestamp elsewhere; the
                // caller decides whether to create defaults and save.
                throw new FileNotFoundException("デバイス構成情報ファイルが存在しません。", ConfigFilePath);
            }
        }

        /// <summary>
        /// デフォルト構成情報作成
        /// </summary>
        public static void CreateDefaultConfig()
        {
            // Items are added to whatever Devices already holds; when either ID is already
            // present, the keyed collection rejects the duplicate with an exception, and any item
            // added before it stays in the list.
            Devices.AddRange(new[] {
                new DeviceInfo(DeviceIdAlcSociacNeo) {
                    Enabled = true,
                    DeviceType = DeviceTypes.Alcometer,
                    Model = "SC-502",
                    Name = "ソシアック・ネオ",
                    Manufacturer = "中央自動車工業",
                    Comment = " アルコールチェッカー "},
                new DeviceInfo(DeviceIdNfcCardReader) {
                    Enabled = true,
                    DeviceType = DeviceTypes.CardReader,
                    Model = "N/A",
                    Name = "NFC カードリーダー",
                    Manufacturer = "N/A",
                    Comment = " カードリーダー "}
            });
        }

        /// <summary>
        /// ファイルヘッダの著作権情報作成
        /// </summary>
        /// <returns>著作権情報文字列</returns>
        private static string CreateFileHeaderCopyright()
        {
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
            // Fixed revision text with CRLF line breaks, used both for new files and on every
            // Load.
            var sb = new StringBuilder();
            sb.Append("\r\n");
            sb.Append("  Date       Author          Changes Key                                Version\r\n");
            sb.Append("  ==============================================================================\r\n");
            sb.Append($"  2021=04=01 (Auto)          Create  新規作成                           1.0.0\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// デバイスコレクションクラス
        /// </summary>
        public class DeviceCollection : KeyedCollection<string, DeviceInfo>, IXmlSupport, IEquatable<DeviceCollection>
        {
            /// <summary>
            /// 要素
            /// </summary>
            private const string DevicesElement = "devices";

            /// <summary>
            /// 要素
            /// </summary>
            private const string DeviceElement = "device";

            /// <summary>
            /// 属性名 ID
            /// </summary>
            private const string IdAttribute = "id";

            /// <summary>
            /// Initializes a new instance of the <see cref="DeviceCollection"/> class.
            /// </summary>
            public DeviceCollection() : base(StringComparer.InvariantCulture, 0)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="DeviceCollection"/> class.
            /// コンストラクタ
            /// </summary>
            /// <param name="elem">設定ファイル</param>
            public DeviceCollection(XElement elem) : this()
            {
                // The element passed in must contain a "devices" child, as FromXml reads from
                // there.
                FromXml(elem);
            }

            /// <summary>
            /// ルートエレメント名を取得
            /// </summary>
            public string RootElementName => DevicesElement;

            /// <summary>
            /// 要素を追加
            /// </summary>
            /// <param name="collection">追加要素</param>
            public void AddRange(IEnumerable<DeviceInfo> collection)
            {
                // Items are added one at a time, so a duplicate ID throws partway through and the
                // items before it remain in the collection.
                foreach (var item in collection)
                {
                    Add(item);
                }
            }

            /// <summary>
            /// オブジェクトを入れ替える。
            /// </summary>
            /// <param name="key">キー</param>
            /// <param name="item">オブジェクト</param>
            public void ReplaceItem(string key, DeviceInfo item)
            {
                // An unknown key leaves the collection unchanged. For a known key, the item at the
                // old position is replaced in place, and the base SetItem updates the key lookup
                // to the new item's Id.
                if (ContainsKey(key))
                {
                    var index = IndexOf(this[key]);
                    SetItem(index, item);
                }
            }

            /// <summary>
            /// キーの存在を確認
            /// </summary>
            /// <param name="key">キー文字列</param>
            /// <returns>存在確認結果</returns>
            public bool ContainsKey(string key) => Dictionary != null && Dictionary.ContainsKey(key);

            /// <summary>
            /// XML から読み込み
            /// </summary>
            /// <param name="elem">XML要素</param>
            public void FromXml(XElement elem)
            {
                // Clearing first makes a load a full replacement rather than a merge.
                Clear();

                // Each "device" element is turned into a DeviceInfo and keyed by its Id; a missing
                // "devices" child throws before anything is added, which leaves the collection
                // empty after the Clear.
                var collection =
                    elem.Element(DevicesElement).Elements(DeviceElement).Select(e => new DeviceInfo(e));
                AddRange(collection);
            }

            /// <summary>
            /// XML 形式に変換
            /// </summary>
            /// <returns>XML要素</returns>
            public XElement ToXml()
            {
                // The "devices" element is built from each item's own XML, in collection order.
                var result =
                    new XElement(DevicesElement, Items.Select(deviceInfo => deviceInfo.ToXml()));

                foreach (var deviceInfo in Items)
                {
                    // Device IDs are unique in the collection, so at most one matching element is
                    // expected. An item whose element carries no matching id attribute gets no
                    // comment.
                    var child = result.Elements(DeviceElement).Where(e => e.Attribute(IdAttribute).Value == deviceInfo.Id);
                    if (child.Any())
                    {
                        var comment = new XComment(deviceInfo.Comment);
                        // The comment is placed directly before its device element, so each device
                        // in the saved file is preceded by its Comment text.
                        child.First().AddBeforeSelf(comment);
                    }
                }

                return result;
            }

            /// <summary>
            /// ハッシュコードを取得
            /// </summary>
            /// <returns>ハッシュコード</returns>
            public override int GetHashCode() => Count;

            /// <summary>
            /// 比較
            /// </summary>
            /// <param name="obj">比較対象</param>
            /// <returns>比較結果</returns>
            public override bool Equals(object obj)
            {
                if (obj == null) {
                    return false;
                }

                // Any object that is not a DeviceCollection compares unequal.
                return obj is DeviceCollection && Equals((DeviceCollection)obj);
            }

            /// <summary>
            /// 同値比較
            /// </summary>
            /// <param name="other">比較対象</param>
            /// <returns>比較結果</returns>
            public bool Equals(DeviceCollection other)
            {
                if (other == null) {
                    return false;
                }
                if (GetType() != other.GetType()) {
                    return false;
                }
                // Counts must match first, so the loop below only needs to check that each of this
                // collection's IDs appears in the other one.
                if (Count != other.Count) {
                    return false;
                }
                // Order is ignored. Two collections are equal when every ID is present in both and
                // the DeviceInfo values for that ID are equal under their own Equals.
                foreach (var item in this)
                {
                    if (!other.Contains(item.Id)) {
                        // 異なる項目が存在
                        return false;
                    }
                    if (!object.Equals(this[item.Id], other[item.Id])) {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// The Id is the lookup key, which is why two items with the same Id cannot both be in
            /// the collection.
            /// </summary>
            protected override string GetKeyForItem(DeviceInfo item) => item.Id;
        }
    }
}
