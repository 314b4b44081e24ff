/*
 * Fetches the safety-operation instructions for the driver's corporation from the web API and
 * appends them to ProcessData.SafeOperations as confirmation items. ExecuteAsync builds the
 * filter, makes one special-API call, and maps each returned record to a ConfirmItem whose Key is
 * the instruction category rendered by ToCircledNumbers and whose Message is the instruction text.
 */
using BeltaRix.MobileTenko.Data.ClientTenko;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;
using BeltaRix.MobileTenko.Utils;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Transactions
{
    /// <summary>
    /// ドライバーへの指示をロードするトランザクション。
    /// </summary>
    public class LoadInstructionsTransaction : ITransaction
    {
        /// <summary>
        /// ドライバーへの指示ロードトランザクションを初期化します。
        /// </summary>
        /// <param name="processData">運転前点呼などの処理で持ち回るデータ。</param>
        /// <param name="user">ユーザー。</param>
        public LoadInstructionsTransaction(ProcessData processData, User user)
        {
            ProcessData = processData;
            User = user;
        }

        /// <summary>
        /// 運転前点呼などの処理で持ち回るデータ。
        /// </summary>
        public ProcessData ProcessData { get; }

        /// <summary>
        /// ユーザー。
        /// </summary>
        private User User { get; }

        /// <summary>
        /// トランザクションの処理を実行します。
        /// </summary>
        /// <param name="token">トランザクションの中止に使用するキャンセルトークン。</param>
        /// <returns>トランザクションの完了を表すタスク。</returns>
        public async Task ExecuteAsync(CancellationToken token)
        {
            // The filter uses the driver's corporation code, puts today's local date as an
            // eight-digit year-month-day string into UnkoBiTo, and asks only for records whose
            // deletion flag is false.
            AnzenUnkoShijiExParameter parameter = new AnzenUnkoShijiExParameter
            {
                HojinCodeMatch = ProcessData.Driver.CorporationCode,
                UnkoBiTo = DateTime.Today.ToString("yyyyMMdd"),
                SakujoFlagMatch = false,
            };
            // The client is keyed by the logged-in user's employee id, not by the driver's.
            WebApiClient client = new WebApiClient(User.EmployeeId);
            var results = await client.CallSpecialApiAsync<AnzenUnkoShijiExParameter, AnzenUnkoShijiExEntity>(SpecialAction.GetAnzenUnkoShijiData, parameter);
            // Select is lazy, so the mapping and the category parsing run only when AddRange
            // enumerates the sequence.
            var items = results.Select(au =>
            {
                return new ConfirmItem
                {
                    Key = ToCircledNumbers(au.AnzenUnkoShijiKubun),
                    Message = au.AnzenUnkoShijiNaiyo,
                };
            });
            // Items are appended to whatever SafeOperations already holds; nothing is cleared
            // first.
            ProcessData.SafeOperations.AddRange(items);
        }

        /// <summary>
        /// 指定文字列を数値変換して、丸数字へ変換します。
        /// </summary>
        /// <param name="anzenUnkoShijiKubun">安全運行指示区分。</param>
        /// <returns>丸数字。</returns>
        private static string ToCircledNumbers(string anzenUnkoShijiKubun)
        {
            // A numeric category such as "3" or "03" parses to 3 and is handed to
            // CircledNumbers.ConvertToString; null, empty or non-numeric text leaves the Key as an
            // empty string.
            if (int.TryParse(anzenUnkoShijiKubun, out int kubun))
            {
                return CircledNumbers.ConvertToString(kubun);
            }
            return string.Empty;
        }
    }
}
