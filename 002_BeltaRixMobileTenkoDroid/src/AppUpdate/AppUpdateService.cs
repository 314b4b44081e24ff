/*
 * Registered with the Xamarin.Forms dependency service so shared code can resolve
 * IAppUpdateService, and each CreateChecker call returns a new AppUpdateChecker with its own
 * pending-result state.
 */
using BeltaRix.MobileTenko.AppUpdate;
using Xamarin.Forms;

[assembly: Dependency(typeof(BeltaRix.MobileTenko.Droid.AppUpdate.AppUpdateService))]

namespace BeltaRix.MobileTenko.Droid.AppUpdate
{
    /// <summary>
    /// アプリケーション更新サービス
    /// </summary>
    public class AppUpdateService : IAppUpdateService
    {
        /// <summary>
        /// アプリケーション更新チェッカーを作成する
        /// </summary>
        /// <returns>作成されたチェッカー</returns>
        public IAppUpdateChecker CreateChecker()
        {
            return new AppUpdateChecker();
        }
    }
}
