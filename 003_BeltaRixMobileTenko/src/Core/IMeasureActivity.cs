using BeltaRix.MobileTenko.Models;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Core
{
    /// <summary>
    /// 測定運用のActivityインターフェイス。
    /// </summary>
    public interface IMeasureActivity : IActivity
    {
        /// <summary>
        ///　測定対象名を取得します。
        /// </summary>
        string MeasurementTarget { get; }

        /// <summary>
        /// 測定値を取得します。
        /// </summary>
        MeasureResult Result { get; }

        /// <summary>
        /// 測定中表示のView名を取得します。
        /// </summary>
        string ResultViewName { get; }

        /// <summary>
        /// タイムアウト監視向けのソフトリセットを行います。
        /// </summary>
        void ResetCounter();

        /// <summary>
        /// 測定運用を開始します。
        /// </summary>
        /// <returns></returns>
        Task Start();

        /// <summary>
        /// 測定運用を停止します。
        /// </summary>
        /// <returns></returns>
        Task Stop();

        /// <summary>
        /// 測定運用をスキップします。
        /// </summary>
        /// <returns></returns>
        Task Skip();
    }
}
