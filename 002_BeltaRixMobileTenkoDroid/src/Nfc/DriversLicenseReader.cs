/*
 * Reads a driver's license card's issuance and expiry dates over ISO-DEP. The public Read connects
 * and the private overload sends three APDUs in a fixed order: select the master file, select the
 * common data element file, then read its contents. It passes the read response to
 * DriversLicenseParser.Parse. A status other than 90 00 gives null. Any exception gives null too,
 * because the public Read catches it; that includes the parser's KeyNotFoundException when there
 * is no issuer data.
 */
using System;
using System.Linq;
using Android.Nfc;
using Android.Nfc.Tech;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Nfc;

namespace BeltaRix.MobileTenko.Droid.Nfc
{
    /// <summary>
    /// 運転免許証情報読み込み
    /// </summary>
    public static class DriversLicenseReader
    {
        /// <summary>
        /// 運転免許証情読み込み
        /// </summary>
        /// <param name="tag">タグ</param>
        /// <returns>運転免許証</returns>
        public static DriversLicense? Read(Tag tag)
        {
            var isoDep = IsoDep.Get(tag);
            // Tags without ISO-DEP support, such as other card types, give null before any
            // connection is tried.
            if (isoDep == null) return null;
            try
            {
                isoDep.Connect();
                return Read(isoDep);
            }
            catch (Exception e)
            {
                var message = e.Message;
                // When the private Read throws, its finally has usually closed the connection
                // already, so this only closes one left open by a failure in Connect or earlier.
                if (isoDep.IsConnected) isoDep.Close();
                return null;
            }
        }

        /// <summary>
        /// 運転免許証情報読み込み
        /// </summary>
        /// <param name="isoDep">IsoDepクラス</param>
        /// <returns>運転証情報</returns>
        private static DriversLicense? Read(IsoDep isoDep)
        {
            if (isoDep.IsConnected)
            {
                try
                {
                    // MF選択
                    var selectCardFront = new byte[] { 0x00, 0xA4, 0x00, 0x00 };
                    var response = isoDep.Transceive(selectCardFront);
                    if (response[0] != 0x90 || response[1] != 0x00)
                    {
                        return null;
                    }
                    // 共通データエレメント
                    var sharedData = new byte[] { 0x00, 0xA4, 0x02, 0x0C, 0x02, 0x2F, 0x01 };
                    response = isoDep.Transceive(sharedData);
                    if (response[0] != 0x90 || response[1] != 0x00)
                    {
                        return null;
                    }
                    // 情報レコード読み取り
                    var informationRecord = new byte[] { 0x00, 0xB0, 0x00, 0x00, 0x11 };
                    // READ BINARY asks for 17 (0x11) bytes; the status word 90 00 is the last two
                    // bytes of the response, not the first.
                    response = isoDep.Transceive(informationRecord);
                    var status = response.TakeLast(2).ToArray();
                    if (status[0] != 0x90 || status[1] != 0x00)
                    {
                        return null;
                    }

                    // The whole response goes to the parser, trailing status bytes included; the
                    // parser stops at the first tag outside its list.
                    return DriversLicenseParser.Parse(response);
                }
                finally
                {
                    // The connection is closed on every path out of the try, so each Read needs a
                    // fresh Connect.
                    if (isoDep != null)
                    {
                        isoDep.Close();
                    }
                }
            }
            return null;
        }
    }
}
