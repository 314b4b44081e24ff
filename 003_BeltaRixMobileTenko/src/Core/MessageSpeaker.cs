/*
 * Speaks messages aloud through Xamarin.Essentials text-to-speech, looking each one up by ID in
 * the server's message master for the corporation held in CorporationCode. Both SpeakAsync
 * overloads do nothing when IsEnable is false. Otherwise they fetch the text, with the second
 * overload filling {0}, {1}… placeholders from its arguments, and they stay silent when the text
 * comes back empty. Found texts go into a static cache keyed only by message ID, so
 * CorporationCode has to be set before the first lookup.
 */
using BeltaRix.MobileTenko.Data.Master;
using BeltaRix.MobileTenko.Net;
using System.Threading.Tasks;
using Xamarin.Essentials;
using System.Collections.Generic;

namespace BeltaRix.MobileTenko.Core
{
    /// <summary>
    /// メッセージ読み上げ
    /// </summary>
    public static class MessageSpeaker
    {
        #region プロパティ
        /// <summary>
        /// 法人コード
        /// </summary>
        public static string CorporationCode { get; set; } = string.Empty;

        /// <summary>
        /// 有効
        /// </summary>
        public static bool IsEnable { get; set; } = true;
        #endregion

        #region メソッド
        /// <summary>
        /// メッセージIDからメッセージを読み上げる
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        public static async Task SpeakAsync(string messageId)
        {
            // Checked before the lookup, so disabled speech also sends no server request.
            if (IsEnable)
            {
                var message = await GetMessageAsync(messageId);
                if (!string.IsNullOrEmpty(message))
                {
                    await TextToSpeech.SpeakAsync(message);
                }
            }
        }

        /// <summary>
        /// メッセージIDからメッセージを読み上げる
        /// </summary>
        /// <param name="messageId">メッセージIDと、{0}{1}{2}・・・の置換文字列</param>
        public static async Task SpeakAsync(string messageId, params object[] args)
        {
            if (IsEnable)
            {
                var message = await GetMessageAsync(messageId, args);
                if (!string.IsNullOrEmpty(message))
                {
                    await TextToSpeech.SpeakAsync(message);
                }
            }
        }

        /// <summary>
        /// メッセージIDからメッセージを返す
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        private static async Task<string> GetMessageAsync(string messageId)
        {
            return await FindMessageAsync(messageId);
        }

        /// <summary>
        /// メッセージIDからメッセージを返す
        /// </summary>
        /// <param name="messageId">メッセージIDと、{0}{1}{2}・・・の置換文字列</param>
        private static async Task<string> GetMessageAsync(string messageId, params object[] args)
        {
            // For an unknown ID the empty text formats to empty, so nothing is spoken. A found
            // text with more placeholders than arguments throws FormatException.
            return string.Format(await FindMessageAsync(messageId), args);
        }

        /// <summary>
        /// メッセージIDからメッセージを返す
        /// マスタに存在しない場合はブランクを返す
        /// </summary>
        private static async Task<string> FindMessageAsync(string messageId)
        {
            // A cached ID returns here without any web request.
            if (cacheMessages.TryGetValue(messageId, out var message))
            {
                return message;
            }

            var client = new WebApiClient(string.Empty);
            var param = new TenkoMessageParameter
            {
                HojinCodeMatch = CorporationCode,
                MessageIdMatch = messageId,
                SakujoFlagMatch = false
            };
            var entities = await client.FindAsync<TenkoMessageParameter, TenkoMessageEntity>(param);
            if (entities.Count > 0)
            {
                // Only the first matching entity is used, and the two characters backslash and n
                // become real line breaks before caching.
                message = entities[0].Message.Replace("\\n", System.Environment.NewLine);
                cacheMessages.Add(messageId, message);
                return message;
            }

            // Misses are not cached, so the same unknown ID queries the server again on each call.
            return string.Empty;
        }

        /// <summary>
        /// Entries are only added, never removed, for the life of the process.
        /// </summary>
        private static Dictionary<string, string> cacheMessages = new Dictionary<string, string>();
        #endregion
    }
}
