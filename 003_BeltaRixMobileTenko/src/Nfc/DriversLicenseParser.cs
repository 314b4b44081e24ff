/*
 * Walks a tag-length-value byte sequence and returns the issuance and expiry values from the first
 * record with tag 0x45 and length 11. Parsing stops at the first tag outside the allowed set built
 * in the static constructor. If no matching record is found before that point or before the end of
 * the data, it throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BeltaRix.MobileTenko.Models;

namespace BeltaRix.MobileTenko.Nfc
{
    public static class DriversLicenseParser
    {
        private static readonly List<byte> Tags;

        static DriversLicenseParser()
        {
            Tags = new List<byte>();
            // The allowed tags are 0x11 through 0x32 inclusive, plus the five tags added below.
            // The loop stops at 0x32, so the byte counter never wraps around.
            for (byte i = 0x11; i <= 0x32; i += 0x01)
            {
                Tags.Add(i);
            }
            Tags.AddRange(new byte[] { 0x41, 0x45, 0x48, 0x49, 0x50 });
        }

        public static DriversLicense Parse(byte[] data)
        {
            int offset = 0;
            while (data.Length > offset)
            {
                byte tag = data[offset++];
                // Each record starts with a one-byte tag followed by a one-byte length, so a value
                // can be at most 255 bytes long.
                int size = data[offset++];
                if (!Tags.Contains(tag))
                {
                    break;
                }
                // Within the 11-byte record, bytes 3 to 6 give the issuance date and bytes 7 to 10
                // the expiry date, each as 8 hex characters.
                if (size == 0x0B & tag == 0x45)
                {
                    var issuanceDate = ConvertByteToHexString(data, offset + 3, 4);
                    var expirationDate = ConvertByteToHexString(data, offset + 7, 4);
                    return new DriversLicense(issuanceDate, expirationDate);
                }
                else
                {
                    // Skips over the value to reach the next tag. For example, tag 0x11 with size
                    // 5 at offset 0 moves offset to 2 after the header and then to 7.
                    offset += size;
                }
            }
            throw new KeyNotFoundException("カード発行者データが存在しません。");
        }

        private static string ConvertByteToHexString(byte[] data, int index, int length)
        {
            var ret = new StringBuilder(length * 2);
            for (int i = index; i < index + length; i += 1)
            {
                // Each byte becomes two uppercase hex digits, so the bytes 0x0A 0xFF give "0AFF".
                ret.AppendFormat("{0:X2}", data[i]);
            }
            return ret.ToString();
        }
    }
}
