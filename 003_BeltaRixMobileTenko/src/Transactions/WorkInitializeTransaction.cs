using System;
using System.Threading;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;
using BeltaRix.MobileTenko.Data.Work;
using BeltaRix.MobileTenko.Enums;
using NLog;

namespace BeltaRix.MobileTenko.Transactions
{
    /// <summary>
    /// Resets the session state held in ProcessData: the stop flags, both WebRTC statuses and the
    /// reconnect counter. It then creates or updates the TenkoKirokuWork record for this sequence
    /// with both the driver-side and the manager-side JSON. The reset has to happen before the JSON
    /// is built so that the stored record carries the cleared values.
    /// </summary>
    public class WorkInitializeTransaction : ITransaction
    {
        public WorkInitializeTransaction(ProcessData processData)
        {
            ProcessData = processData;
        }
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public ProcessData ProcessData { get; }

        public async Task ExecuteAsync(CancellationToken token)
        {
            // 停止指示フラグを初期化
            ProcessData.IsStoppedByDriver = false;
            ProcessData.IsStoppedByManager = false;

            // WebRtcステータスを初期化(未接続)
            ProcessData.ManagerWebRtcStatus = (int)WebRtcStatus.Initializing;
            ProcessData.DriverWebRtcStatus = (int)WebRtcStatus.Initializing;

            // 再接続カウンタを初期化
            ProcessData.ReconnectCounter = 0;

            var param = new TenkoKirokuWorkParameter
            {
                TenkoSeq = ProcessData.Seq,
                HojinCode = ProcessData.Driver.CorporationCode,
                JomuinGawaData = ProcessData.ToDriversJson(),
                UnkoKanriShaGawaData = ProcessData.ToManagersJson()
            };
            // The client uses the driver's employee id, and both JSON halves are written here,
            // whereas WorkSyncTransaction writes only one side.
            var client = new WebApiClient(ProcessData.Driver.EmployeeId);

            await client.StoreOrUpdateAsync<TenkoKirokuWorkParameter, TenkoKirokuWorkEntity>(param);
        }
    }
}
