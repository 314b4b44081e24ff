/*
 * The Play Core success callback for an app-update-info request. It receives an AppUpdateInfo and,
 * when an update is available and the immediate type is allowed, starts the immediate update flow
 * from the given activity. Otherwise it runs the supplied callback so the caller can go on as
 * normal. All four fields are fixed when the object is built and are only read in OnSuccess.
 */
using Android.App;
using Com.Google.Android.Play.Core.Appupdate;
using Com.Google.Android.Play.Core.Install.Model;
using Com.Google.Android.Play.Core.Tasks;
using System;

namespace BeltaRix.MobileTenko.Droid.AppUpdate
{
    /// <summary>
    /// アプリケーション更新情報取得リスナー
    /// </summary>
    public class AppUpdateSuccessListener : Java.Lang.Object, IOnSuccessListener
    {
        private readonly IAppUpdateManager appUpdateManager;

        private readonly Activity activity;

        private readonly int requestUpdateCode;

        private readonly Action onNoUpdateAvailableAction;

        public AppUpdateSuccessListener(IAppUpdateManager appUpdateManager, Activity activity, int requestUpdateCode, Action onNoUpdateAvailableAction)
        {
            this.appUpdateManager = appUpdateManager;
            this.activity = activity;
            this.requestUpdateCode = requestUpdateCode;
            this.onNoUpdateAvailableAction = onNoUpdateAvailableAction;
        }

        /// <summary>
        /// 更新があれば即時更新フローを開始する（結果は requestUpdateCode で MainActivity.ActivityResult に届く）。
        /// 更新がなければ onNoUpdateAvailableAction を呼ぶ。
        /// </summary>
        /// <param name="result">AppUpdateInfo</param>
        public void OnSuccess(Java.Lang.Object result)
        {
            // The cast assumes that the task being listened to returns AppUpdateInfo. Any other
            // result type throws InvalidCastException.
            var info = (AppUpdateInfo)result;
            // Both conditions must hold. An update that allows only the flexible type, or one
            // already in progress (DeveloperTriggeredUpdateInProgress), goes to the else branch.
            if (info.UpdateAvailability() == UpdateAvailability.UpdateAvailable && info.IsUpdateTypeAllowed(AppUpdateType.Immediate))
            {
                appUpdateManager.StartUpdateFlowForResult(info, AppUpdateType.Immediate, activity, requestUpdateCode);
            }
            else
            {
                // The action is called without a null check, so the caller must supply one.
                onNoUpdateAvailableAction();
            }
        }
    }
}
