/*
 * Checks the store for a newer version of the app and turns the outcome into an awaitable
 * UpdateCheckResult. CheckForUpdatesAsync creates an update manager for the current MainActivity,
 * subscribes to that activity's result event and gives the update info task a success listener.
 * The returned task is completed either by the listener's no-update callback or by
 * MainActivity_ActivityResult when an activity result arrives. Both paths share the
 * taskCompletionSource field and detach the event handler.
 */
using Android.App;
using Com.Google.Android.Play.Core.Appupdate;
using Com.Google.Android.Play.Core.Tasks;
using BeltaRix.MobileTenko.AppUpdate;
using Plugin.CurrentActivity;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Droid.AppUpdate
{
    /// <summary>
    /// アプリケーション更新機能(マネージャに接続する実装)
    /// </summary>
    public class AppUpdateChecker : IAppUpdateChecker
    {
        /// <summary>
        /// Compared with the request code of each incoming activity result, and also handed to the
        /// success listener as requestUpdateCode.
        /// </summary>
        private const int RequestUpdateCode = 4711; // リクエストコード

        // タスクの完了条件
        private TaskCompletionSource<UpdateCheckResult> taskCompletionSource;

        public AppUpdateChecker() { }

        /// <summary>
        /// アプリケーション更新を確認する
        /// </summary>
        /// <returns> バージョンアップ確認結果</returns>
        public async Task<UpdateCheckResult> CheckForUpdatesAsync()
        {
            var activity = CrossCurrentActivity.Current.Activity as MainActivity;
            // Throws when there is no current activity or it is not a MainActivity, because the
            // ActivityResult event used below is read from that type.
            if (activity is null)
            {
                throw new System.ApplicationException("MainActivity が取得できませんでした。");
            }

            // アプリケーション更新マネージャーを取得する
            var appUpdateManager = AppUpdateManagerFactory.Create(activity);

            // AppUpdateInfoを取得する
            taskCompletionSource = new TaskCompletionSource<UpdateCheckResult>();
            var appUpdateOptionsTask = appUpdateManager.AppUpdateInfo;

            activity.ActivityResult += MainActivity_ActivityResult;
            appUpdateOptionsTask.AddOnSuccessListener(new AppUpdateSuccessListener(appUpdateManager, activity,
                requestUpdateCode: RequestUpdateCode,
                onNoUpdateAvailableAction: () =>
                {
                    // No result will come, so the handler is detached here; left attached, it would take
                    // the result of a later check's update flow and fail on this completed task.
                    activity.ActivityResult -= MainActivity_ActivityResult;
                    taskCompletionSource.SetResult(UpdateCheckResult.NotAvailable);
                }
            ));

            return await taskCompletionSource.Task;
        }

        /// <summary>
        /// アクティビティ処置完了通知
        /// </summary>
        /// <param name="sender"> 発行元</param>
        /// <param name="e"> アクティビティ結果イベントアーギュメント</param>
        private void MainActivity_ActivityResult(object sender, ActivityResultEventArgs e)
        {
            var activity = sender as MainActivity;
            if (activity != null)
            {
                // The handler detaches on the first result it receives, whatever that result's
                // request code is.
                activity.ActivityResult -= MainActivity_ActivityResult;
            }

            // Only results for RequestUpdateCode complete the task, and a result code outside the
            // three cases below completes nothing.
            if (RequestUpdateCode.Equals(e.RequestCode))
            {
                switch (e.ResultCode)
                {
                    case Result.Ok: // Result.Ok (-1)
                        taskCompletionSource.SetResult(UpdateCheckResult.Success);
                        break;
                    case Result.Canceled: // Result.Canceled (0)
                        taskCompletionSource.SetResult(UpdateCheckResult.Canceled);
                        break;
                    case Result.FirstUser: // Result.FirstUser (1)
                        // FirstUser is reported to the caller as a failed update.
                        taskCompletionSource.SetResult(UpdateCheckResult.Failed);
                        break;
                }
            }
        }
    }
}
