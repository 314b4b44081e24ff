using System;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Devices
{
    /// <summary>
    /// 機器とのインターフェースを規定する機器通信インターフェースです。
    /// </summary>
    public interface IDeviceCommunicator : IDisposable
    {
        /// <summary>
        /// 接続状態の変化を通知します。
        /// </summary>
        event EventHandler<StatusChangedEventArgs> StatusChanged;

        /// <summary>
        /// 機器との接続において発生した通信エラーを通知します。
        /// </summary>
        event EventHandler<CommunicationErrorEventArgs> CommunicationError;

        /// <summary>
        /// 機器との通信を開始します。
        /// </summary>
        /// <remarks>
        ///  機器が接続されると、<see cref="StatusChanged"/>イベントで
        ///  <see cref="Enums.CommunicationStatus.Waiting"/>を通知します。
        /// </remarks>
        Task Start();

        /// <summary>
        /// 機器との通信を停止します。
        /// </summary>
        /// <remarks>
        ///  機器が切断されると、<see cref="StatusChanged"/>イベントで
        ///  <see cref="Enums.CommunicationStatus.Closed"/>を通知します。
        /// </remarks>
        Task Stop();
    }
}
