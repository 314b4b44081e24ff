using System;
using System.Threading;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;
using BeltaRix.MobileTenko.Data.Work;
using NLog;

namespace BeltaRix.MobileTenko.Transactions
{
    /// <summary>
    /// Deletes the server-side work records for one session sequence: first the TenkoKirokuWork
    /// record matched by sequence and corporation code, then the YobidashiWork record matched by
    /// sequence, corporation code, base code and employee id. A failure in either delete is logged
    /// and swallowed, so the second delete still runs and ExecuteAsync does not throw for them. The
    /// cancellation token is not checked.
    /// </summary>
    public class WorkCleanupTransaction : ITransaction
    {
        public WorkCleanupTransaction(ProcessData processData, User user)
        {
            ProcessData = processData;
            User = user;
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private ProcessData ProcessData { get; }
        private User User { get; }

        public async Task ExecuteAsync(CancellationToken token)
        {
            var param1 = new TenkoKirokuWorkParameter
            {
                TenkoSeqMatch = ProcessData.Seq,
                HojinCode = ProcessData.Driver.CorporationCode
            };
            // A single client, built with the given user's employee id rather than the driver's,
            // serves both deletes.
            var client = new WebApiClient(User.EmployeeId);
            try 
            {
                await client.DeleteAsync(param1);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, $"点呼記録ワーク削除失敗 [{ProcessData.Seq}]");
            }

            var param2 = new YobidashiWorkParameter
            {
                TenkoSeqMatch = ProcessData.Seq,
                HojinCodeMatch = ProcessData.Driver.CorporationCode,
                KyotenCodeMatch = ProcessData.DriverBaseCode,
                ShainIdMatch = ProcessData.Driver.EmployeeId
            };
            try
            {
                await client.DeleteAsync(param2);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "呼び出しワーク削除失敗");
            }
        }
    }
}
