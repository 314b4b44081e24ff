using System.Reflection;
using BeltaRix.MobileTenko.Logging;
using NLog;
using Xamarin.Essentials;

namespace BeltaRix.MobileTenko.Logging
{
    /// <summary>
    /// ログ出力を規定するインターフェースです。
    /// </summary>
    public interface ILogService
    {
        /// <summary>
        /// Xamarinの共通設定向けに、初期化処理を行います。
        /// </summary>
        /// <param name="assembly"></param>
        void Initialize(Assembly assembly);
    }
}
