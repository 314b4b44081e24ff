/*
 * Launcher activity that shows a splash layout and, two seconds later, starts MainActivity with
 * SingleTop. When launched with an Intent extra keyed "seq", it instead checks
 * MainActivity.IsRunning. If MainActivity is not running, it waits for the user to dismiss an
 * error dialog and then removes the task; otherwise it just finishes. Because OnPause calls
 * Finish, the activity also closes as soon as another activity takes the foreground.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using AndroidX.AppCompat.App;

namespace BeltaRix.MobileTenko.Droid
{
    // XMLで作成したSplashActivityにスタートで呼ばれるActivityを、Prismの非同期処理が終わってから表示したかったのでMainActivityに手を入れずに自作
    [Activity(Theme = "@style/MainTheme.Splash", MainLauncher = true, NoHistory = true)]
    public class SplashActivity : AppCompatActivity
    {
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // MainActivityインスタンスが生きていればこのアクティビティを終了して処理から離脱
            // MainActivityインスタンスが死んでいたらエラーを表示し、このアクティビティを終了
            if (Intent.Extras != null)
            {
                foreach (var key in Intent.Extras.KeySet())
                {
                    // Only the key's presence matters; the value stored under "seq" is never read.
                    if (Equals(key, "seq"))
                    {
                        if (!MainActivity.IsRunning)
                        {
                            // Awaiting here keeps FinishAndRemoveTask from running until OK is
                            // tapped.
                            await ShowErrorDialogOnUI("アプリを終了したため、点呼を開始できません");
                            FinishAndRemoveTask();
                        }
                        else
                        {
                            Finish();
                        }

                        return;
                    }
                }
            }

            SetContentView(Resource.Layout.activity_splash);
            // The callback is posted to the main looper, so OnCreate returns without waiting, and
            // nothing here cancels the callback once it is posted.
            new Handler(Looper.MainLooper).PostDelayed(() =>
            {
                var mainIntent = new Android.Content.Intent(Android.App.Application.Context, typeof(MainActivity));
                mainIntent.SetFlags(Android.Content.ActivityFlags.SingleTop);
                StartActivity(mainIntent);
            }, 2000);
        }

        protected override void OnPause()
        {
            // Androidにアプリが激落ちしたと思われないため、処理できうる限り可及的速やかにActivityを自殺しなければならない
            // そのためにはonPauseを使うしかないようだ・・・
            base.OnPause();
            Finish();
        }

        private void ShowErrorDialog(string msg, TaskCompletionSource<object> taskCompletionSource)
        {
            new AndroidX.AppCompat.App.AlertDialog.Builder(this)
                .SetMessage(msg)
                .SetPositiveButton("OK", (_, __) => { taskCompletionSource.SetResult(null); })
                .Show();
        }

        private async Task ShowErrorDialogOnUI(string msg)
        {
            var tcs = new TaskCompletionSource<object>();
            RunOnUiThread(() => ShowErrorDialog(msg, tcs));
            // Completes when the dialog's OK handler sets the result.
            await tcs.Task;
        }
    }
}
