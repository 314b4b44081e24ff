using System;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.VoiceRecognition
{
    /// <summary>
    /// 音声認識の外部サービスインターフェース。
    /// </summary>
    public interface IVoiceRecognitionService : INotifyPropertyChanged
    {
        /// <summary>
        /// 音声認識中かどうかをしめすフラグ。
        /// </summary>
        bool IsRecognizing { get; }

        /// <summary>
        /// 音声認識完了時に呼び出されるデリゲート。
        /// </summary>
        Action<string> OnRecognizedText { get; set; }

        /// <summary>
        /// 音声認識を開始する。
        /// </summary>
        void StartRecognizing();

        /// <summary>
        /// 音声認識を終了する。
        /// </summary>
        void StopRecognizing();
    }
}
