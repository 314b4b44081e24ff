/*
 * An exception that carries a CommunicationErrors code. Its Message is the text that the
 * GetDescription extension returns for that code. Both constructors end in the two-argument one,
 * so ErrorCode is always set, and the inner exception is null when none is given.
 */
using System;
using BeltaRix.MobileTenko.Extensions;

namespace BeltaRix.MobileTenko.Devices.NFC
{
    /// <summary>
    /// NFCの読み取りに失敗したことを表す例外。メッセージはエラーコードの説明。
    /// </summary>
    public class NfcExxception : Exception
    {
        public NfcExxception(CommunicationErrors errorCode)
            : this(errorCode, null)
        {
        }

        public NfcExxception(CommunicationErrors errorCode, Exception innerException)
            : base(errorCode.GetDescription(), innerException)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// エラーコード
        /// </summary>
        public CommunicationErrors ErrorCode { get; }
    }
}
