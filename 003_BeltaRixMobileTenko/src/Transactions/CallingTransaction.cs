using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Data.ClientTenko;
using BeltaRix.MobileTenko.Data.Work;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;

namespace BeltaRix.MobileTenko.Transactions
{
    /// <summary>
    /// 呼出中トランザクション。
    /// Queues the driver's call to the chosen base, then polls the call status and reports the
    /// position in the queue until a manager takes the call.
    /// </summary>
    public class CallingTransaction : ITransaction, INotifyPropertyChanged
    {
        /// <summary>
        /// 呼出状態区分「呼出中」。Any other status means the call has been taken.
        /// </summary>
        private const string WaitingJotaiKubun = "1";

        /// <summary>
        /// Cancelled by Suspend; it ends the polling loop only.
        /// </summary>
        private readonly CancellationTokenSource suspendTokenSource = new CancellationTokenSource();

        private int waitingOrder = -1;

        public CallingTransaction(ProcessData processData, TenkoBase destination, bool isResume)
        {
            ProcessData = processData;
            Destination = destination;
            IsResume = isResume;
            Client = new WebApiClient(processData.Driver.EmployeeId);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 順番。A negative value means the position is not known.
        /// </summary>
        public int WaitingOrder
        {
            get { return waitingOrder; }
            private set
            {
                if (waitingOrder != value)
                {
                    waitingOrder = value;
                    OnPropertyChanged(nameof(WaitingOrder));
                }
            }
        }

        private ProcessData ProcessData { get; }

        private TenkoBase Destination { get; }

        private bool IsResume { get; }

        private WebApiClient Client { get; }

        /// <summary>
        /// Stops waiting without touching the server, so the queued call stays and a new
        /// transaction with isResume can pick it up again. ExecuteAsync then throws
        /// OperationCanceledException.
        /// </summary>
        public void Suspend()
        {
            suspendTokenSource.Cancel();
        }

        /// <summary>
        /// Completes once the call has been taken, with ProcessData.RoomId set for the video call.
        /// On cancellation through token the queued call and the work records are withdrawn
        /// before OperationCanceledException is thrown.
        /// </summary>
        public async Task ExecuteAsync(CancellationToken token)
        {
            // The page shows the unknown position until the first status arrives.
            OnPropertyChanged(nameof(WaitingOrder));

            using (var linked = CancellationTokenSource.CreateLinkedTokenSource(token, suspendTokenSource.Token))
            {
                try
                {
                    if (!IsResume)
                    {
                        await RegisterAsync();
                    }

                    while (true)
                    {
                        linked.Token.ThrowIfCancellationRequested();

                        var param = new YobidashiJyoutaiParameter
                        {
                            TenkoSeqMatch = ProcessData.Seq,
                            HojinCodeMatch = ProcessData.Driver.CorporationCode,
                        };
                        var list = await Client.CallSpecialApiAsync<YobidashiJyoutaiParameter, YobidashiJyoutaiEntity>(SpecialAction.GetTenkoYobidashiJotai, param);
                        if (list.Count == 0)
                        {
                            WaitingOrder = -1;
                        }
                        else if (list[0].YobidashiJotaiKubun == WaitingJotaiKubun)
                        {
                            WaitingOrder = list[0].Junban;
                        }
                        else
                        {
                            // 呼出受付済み
                            ProcessData.RoomId = list[0].RoomId;
                            return;
                        }

                        await Task.Delay(SystemConfig.SyncInterval, linked.Token);
                    }
                }
                catch (OperationCanceledException) when (token.IsCancellationRequested)
                {
                    // 呼出を取り下げる
                    await new WorkCleanupTransaction(ProcessData, ProcessData.Driver).ExecuteAsync(CancellationToken.None);
                    throw;
                }
            }
        }

        /// <summary>
        /// Registers the call the same way TenkoManager does for a telephone call without a
        /// manager.
        /// </summary>
        private async Task RegisterAsync()
        {
            var entity = new YobidashiWorkEntity
            {
                TenkoSeq = ProcessData.Seq,
                HojinCode = ProcessData.Driver.CorporationCode,
                KyotenCode = ProcessData.DriverBaseCode,
                ShainId = ProcessData.Driver.EmployeeId,
                YobidashiShudanKubun = ProcessData.Approach.GetCode(),
                UketsukeHojinCode = Destination.Parent.Code,
                UketsukeKyotenCode = Destination.Code,
                YobidashiJotaiKubun = WaitingJotaiKubun,
                TenkoShubetsuKubun = ProcessData.CallType.GetCode(),
                UnyoModeKubun = OperationMode.MobileTenko.GetCode(),
            };
            await Client.CallSpecialApiAsync<YobidashiWorkEntity, YobidashiWorkEntity>(SpecialAction.StoreTenkoYobidashiSakiSentaku, entity);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
