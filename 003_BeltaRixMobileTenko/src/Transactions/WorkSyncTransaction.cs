using System;
using System.Threading;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;
using BeltaRix.MobileTenko.Data.Work;
using NLog;

namespace BeltaRix.MobileTenko.Transactions
{
    /// <summary>
    /// Keeps the driver and manager sides of a session in step through the shared TenkoKirokuWork
    /// record. Each pass writes this device's side as JSON, reads the other side from the returned
    /// entity into ProcessData, and then waits SyncInterval. ProcessData.CurrentRole decides which
    /// side is written and which is read. The loop ends when either side has stopped, when the
    /// session is finished, or on cancellation, which first writes this side's stop flag once.
    /// </summary>
    public class WorkSyncTransaction : ITransaction
    {
        public WorkSyncTransaction(ProcessData processData, User updateUser)
        {
            ProcessData = processData;
            Client = new WebApiClient(updateUser.EmployeeId);
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private ProcessData ProcessData { get; }
        private WebApiClient Client { get; }

        public async Task ExecuteAsync(CancellationToken token)
        {
            // Set on the driver side once a final result arrives, so the loop makes one more write
            // carrying IsDriverComplete and then exits without waiting or reading again.
            var isLastWrite = false;
            while (true)
            {
                if (token.IsCancellationRequested)
                {
                    await WriteStoppedAsync();
                    break;
                }

                var param = CreateTenkoKirokuWorkParameter();
                TenkoKirokuWorkEntity resultEntity = null;
                Exception lastException = null;
                try
                {
                    resultEntity = await Client.UpdateAsync<TenkoKirokuWorkParameter, TenkoKirokuWorkEntity>(param);
                }
                catch (Exception ex)
                {
                    lastException = ex;
                }
                if (lastException != null)
                {
                    Logger.Error(lastException, "点呼記録ワーク更新失敗");
                    // A failed update is retried every second with no limit. During failures, the
                    // cancellation check at the top of the loop is the only way out.
                    await Task.Delay(1000);
                    continue;
                }
                // This is reached only after the final write has succeeded, so the loop exits
                // here.
                if (isLastWrite)
                {
                    break;
                }

                lastException = null;
                var json = string.Empty;
                if (ProcessData.CurrentRole.Equals(Role.Driver))
                {
                    json = resultEntity.UnkoKanriShaGawaData;
                    ProcessData.FromManagersJson(json);
                    // Synchronizing becomes true after each successful read and is set back to
                    // false when the other side reports a stop.
                    ProcessData.Synchronizing = true;
                    if (ProcessData.IsStoppedByManager)
                    {
                        ProcessData.Synchronizing = false;
                        break;
                    }
                    // A non-default FinalResult read from the manager's JSON marks the driver as
                    // complete and schedules that last write.
                    if (ProcessData.FinalResult != default)
                    {
                        ProcessData.IsDriverComplete = true;
                        isLastWrite = true;
                    }
                }
                else
                {
                    json = resultEntity.JomuinGawaData;
                    ProcessData.FromDriversJson(json);
                    ProcessData.Synchronizing = true;
                    if (ProcessData.IsStoppedByDriver)
                    {
                        ProcessData.Synchronizing = false;
                        break;
                    }
                    // The manager stops only once the driver's JSON shows both a final result and
                    // the completion flag, which the driver sends in its last write.
                    if (ProcessData.FinalResult != default && ProcessData.IsDriverComplete)
                    {
                        break;
                    }
                }

                // The delay is skipped so that the last write happens right away.
                if (!isLastWrite)
                {
                    await Task.Delay(SystemConfig.SyncInterval);
                }
            }
        }

        /// <summary>
        /// Sets this role's stop flag and sends it in one write, which the other side detects at
        /// its stop check. A failure here is logged and is not retried.
        /// </summary>
        private async Task WriteStoppedAsync()
        {
            if (ProcessData.CurrentRole.Equals(Role.Driver))
            {
                ProcessData.IsStoppedByDriver = true;
            }
            else
            {
                ProcessData.IsStoppedByManager = true;
            }

            var param = CreateTenkoKirokuWorkParameter();

            try
            {
                await Client.UpdateAsync<TenkoKirokuWorkParameter, TenkoKirokuWorkEntity>(param);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "点呼記録ワーク更新失敗");
            }
        }

        /// <summary>
        /// Only this role's JSON field is filled. The other side's field is left unset.
        /// </summary>
        private TenkoKirokuWorkParameter CreateTenkoKirokuWorkParameter()
        {
            var param = new TenkoKirokuWorkParameter
            {
                TenkoSeq = ProcessData.Seq,
                HojinCode = ProcessData.Driver.CorporationCode
            };
            if (ProcessData.CurrentRole.Equals(Role.Driver))
            {
                param.JomuinGawaData = ProcessData.ToDriversJson();
            }
            else
            {
                param.UnkoKanriShaGawaData = ProcessData.ToManagersJson();
            }

            return param;
        }
    }
}
