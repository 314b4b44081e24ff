using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.AppUpdate
{
    /// <summary>
    /// アプリケーション更新チェッカー。
    /// </summary>
    public interface IAppUpdateChecker
    {
        /// <summary>
        /// アプリケーションの更新をチェックする。
        /// </summary>
        /// <returns>更新チェック結果。</returns>
        Task<UpdateCheckResult> CheckForUpdatesAsync();
    }
}
