using System;
using System.Xml.Linq;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Utils;

namespace BeltaRix.MobileTenko.Config
{
    /// <summary>
    /// デバイス情報
    /// </summary>
    /// <remarks>
    /// XML form: &lt;device id="011" enabled="true" type="ALC" model="SC-502" name="…" manufacturer="…" /&gt;.
    /// The comment is not an attribute: DeviceCollection writes it as an XML comment just before
    /// the element, and it is read back from there.
    /// </remarks>
    public class DeviceInfo : IXmlSupport, IEquatable<DeviceInfo>
    {
        /// <summary>
        /// 要素
        /// </summary>
        private const string DeviceElement = "device";

        /// <summary>
        /// 属性名 ID
        /// </summary>
        private const string IdAttribute = "id";

        /// <summary>
        /// 属性名 有効
        /// </summary>
        private const string EnabledAttribute = "enabled";

        /// <summary>
        /// 属性名 機器種別
        /// </summary>
        private const string TypeAttribute = "type";

        /// <summary>
        /// 属性名 型式
        /// </summary>
        private const string ModelAttribute = "model";

        /// <summary>
        /// 属性名 名称
        /// </summary>
        private const string NameAttribute = "name";

        /// <summary>
        /// 属性名 製造元
        /// </summary>
        private const string ManufacturerAttribute = "manufacturer";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">デバイスID</param>
        public DeviceInfo(string id)
        {
            Id = id;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="deviceElement">device 要素</param>
        public DeviceInfo(XElement deviceElement)
        {
            FromXml(deviceElement);
        }

        /// <summary>デバイスID</summary>
        public string Id { get; private set; }

        /// <summary>有効無効</summary>
        public bool Enabled { get; set; }

        /// <summary>機器種別</summary>
        public DeviceTypes DeviceType { get; set; }

        /// <summary>型式</summary>
        public string Model { get; set; } = string.Empty;

        /// <summary>名称</summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>製造元</summary>
        public string Manufacturer { get; set; } = string.Empty;

        /// <summary>コメント</summary>
        public string Comment { get; set; } = string.Empty;

        /// <summary>
        /// XML から読み込み
        /// </summary>
        /// <param name="elem">device 要素</param>
        public void FromXml(XElement elem)
        {
            Id = (string)elem.Attribute(IdAttribute);
            Enabled = (bool?)elem.Attribute(EnabledAttribute) ?? false;
            // An unknown type code throws InvalidEnumArgumentException.
            DeviceType = EnumHelper.GetEnumValue<DeviceTypes>((string)elem.Attribute(TypeAttribute));
            Model = (string)elem.Attribute(ModelAttribute) ?? string.Empty;
            Name = (string)elem.Attribute(NameAttribute) ?? string.Empty;
            Manufacturer = (string)elem.Attribute(ManufacturerAttribute) ?? string.Empty;
            Comment = (elem.PreviousNode as XComment)?.Value ?? string.Empty;
        }

        /// <summary>
        /// XML 形式に変換
        /// </summary>
        /// <returns>device 要素</returns>
        public XElement ToXml()
        {
            return new XElement(DeviceElement,
                new XAttribute(IdAttribute, Id),
                new XAttribute(EnabledAttribute, Enabled),
                new XAttribute(TypeAttribute, DeviceType.GetCode()),
                new XAttribute(ModelAttribute, Model),
                new XAttribute(NameAttribute, Name),
                new XAttribute(ManufacturerAttribute, Manufacturer));
        }

        /// <summary>
        /// ハッシュコードを取得
        /// </summary>
        /// <returns>ハッシュコード</returns>
        public override int GetHashCode() => Id?.GetHashCode() ?? 0;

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

            return obj is DeviceInfo && Equals((DeviceInfo)obj);
        }

        /// <summary>
        /// 同値比較
        /// </summary>
        /// <param name="other">比較対象</param>
        /// <returns>比較結果</returns>
        public bool Equals(DeviceInfo other)
        {
            if (other == null) {
                return false;
            }
            if (GetType() != other.GetType()) {
                return false;
            }
            return Id == other.Id
                && Enabled == other.Enabled
                && DeviceType == other.DeviceType
                && Model == other.Model
                && Name == other.Name
                && Manufacturer == other.Manufacturer
                && Comment == other.Comment;
        }
    }
}
