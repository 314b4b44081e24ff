using System;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Sound
{
    /// <summary>
    /// 音声処理関係のユーティリティクラスです。
    /// </summary>
    public interface ISoundUtility : IDisposable
    {
        /// <summary>
        /// Wave形式の音声ファイルをMP4形式に変換し、ファイル名を返却します。
        /// </summary>
        /// <param name="waveFileName">変換するWAVE形式ファイル名。</param>
        /// <returns>変換結果ファイル名。</returns>
        Task<string> ConvertWaveToMP4Async(string waveFileName);
    }
}
