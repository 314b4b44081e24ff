using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BeltaRix.MobileTenko.Models;

namespace BeltaRix.MobileTenko.Droid.Nfc
{
    /// <summary>
    /// 運転免許証情報解析クラス
    /// </summary>
    public static class DriversLicenseParser
    {
        /// <summary>
        /// 識別子リスト
        /// </summary>
        private static readonly List<byte> Tags;

        /// <summary>
        /// 識別子リストの初期化
        /// </summary>
        static DriversLicenseParser()
        {
            // The accepted tags are 0x11 through 0x32 plus five further values. Any other byte
            // ends parsing.
            Tags = new List<byte>();
            // DF
            for (byte i = 0x11; i <= 0x32; i++)
            {
                Tags.Add(i);
            }
            // データオブジェクト
            Tags.AddRange(new byte[] { 0x41, 0x45, 0x48, 0x49, 0x50 });
        }

        /// <summary>
        /// 運転免許証情報解析
        /// </summary>
        /// <param name="data">運転免許証情報</param>
        /// <returns>運転免許証データ</returns>
        public static DriversLicense Parse(byte[] data)
        {
            var index = 0;
            while (data.Length > index)
            {
                var tag = data[index++];
                // Data is read as a one-byte tag, a one-byte length, then that many value bytes.
                var length = data[index++];
                // 識別コードリストにない場合は読み込み終了
                if (!Tags.Contains(tag)) break;
                // カード発行者データ
                if (length == 0x0B & tag == 0x45)
                {
                    // For an 11-byte value at index, bytes index+3 to index+6 give the issuance date
                    // and index+7 to index+10 give the expiry date, each as eight hex digits. For
                    // example, 01 02 0A FF gives "01020AFF".
                    var issuanceDate = ConvertByteToHexString(data, index + 3, 4);
                    var expirationDate = ConvertByteToHexString(data, index + 7, 4);
                    return new DriversLicense(issuanceDate, expirationDate);
                }
                // データ読み飛ばし
                index += length;
            }

            // This is reached when an unknown tag or the end of data comes before the issuer
            // entry. The outer Read catches it and returns null.
            throw new KeyNotFoundException("カード発行者データが存在しません。");
        }

        /// <summary>
        /// バイト配列を文字列に変換します。
        /// </summary>
        static string ConvertByteToHexString(byte[] data, int index, int length)
        {
            var sb = new StringBuilder(length * 2);
            for (var i = index; i < index + length; i++)
            {
                sb.AppendFormat("{0:X2}", data[i]);
            }

            return sb.ToString();
        }
    }
}
