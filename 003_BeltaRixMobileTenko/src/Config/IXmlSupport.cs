using System.Xml.Linq;

namespace BeltaRix.MobileTenko.Config
{
    /// <summary>
    /// XML形式からオブジェクトの読み込群と埋め込み機能。
    /// </summary>
    public interface IXmlSupport
    {
        /// <summary>
        /// XML要素から読み込む。
        /// </summary>
        /// <param name="elem">XML要素。</param>
        void FromXml(XElement elem);

        /// <summary>
        /// XML要素に書き込む。
        /// </summary>
        /// <returns>XML要素。</returns>
        XElement ToXml();
    }
}
