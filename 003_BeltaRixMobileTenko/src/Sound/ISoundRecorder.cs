using System;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Sound
{
    /// <summary>
    /// 録音機能を規定したインターフェイスです。
    /// </summary>
    public interface ISoundRecorder
    {
        /// <summary>
        /// 録音中の音声情報を取得するコールバック処理を取得/設定します。
        /// </summary>
        Action<byte[], int> DataAvailableAction { get; set; }

        /// <summary>
        /// 録音の開始完了通知を行うコールバック処理を取得/設定します。
        /// </summary>
        Action StartedAction { get; set; }

        /// <summary>
        /// 録音している音声を出力しているファイル名を取得します。
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// 録音を開始します。
        /// </summary>
        Task StartRecording();

        /// <summary>
        /// 録音を停止します。
        /// </summary>
        Task StopRecording();
    }
}
