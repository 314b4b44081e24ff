/*
 * The Android activity that hosts the Forms app. OnCreate marks the activity as running, makes
 * sure the config files exist, initializes the plugins and Forms, and registers three
 * DependencyService implementations. Only after that does it load App with the Android
 * initializer. Lifecycle calls forward NFC intents and resume/pause to NfcService, permission
 * results to Essentials, and activity results to the ActivityResult event. With SingleTop, an
 * intent for the running instance reaches OnNewIntent instead of starting a new activity.
 */
using System;
using System.IO;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Droid.Nfc;
using BeltaRix.MobileTenko.Droid.Permissions;
using BeltaRix.MobileTenko.Droid.Sound;
using BeltaRix.MobileTenko.Droid.Utils;
using BeltaRix.MobileTenko.Permissions;
using BeltaRix.MobileTenko.Sound;
using BeltaRix.MobileTenko.Utils;
using Plugin.CurrentActivity;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Droid
{
    /// <summary>
    /// メインアクティビティ（SplashActivity から起動され、Xamarin.Forms のアプリケーションを表示する）
    /// </summary>
    [Activity(Theme = "@style/MainTheme", LaunchMode = LaunchMode.SingleTop)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        /// <summary>
        /// アセットとして同梱し、アプリのデータフォルダに無ければコピーする WebAPI 構成ファイル
        /// </summary>
        private const string WebApiConfigFileName = "WebApiConfig.xml";

        /// <summary>
        /// MainActivity が起動中か（通知から起動された SplashActivity が参照する）
        /// </summary>
        public static bool IsRunning { get; private set; }

        /// <summary>
        /// StartActivityForResult で開いた画面の結果
        /// </summary>
        public event EventHandler<ActivityResultEventArgs> ActivityResult;

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            // Essentials needs these results to complete the permission requests it made.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set only after base.OnCreate and cleared in OnDestroy, so it is true while this
            // activity exists.
            IsRunning = true;
            // The files are created before LoadApplication, so they exist before any App startup
            // code runs.
            CreateConfigFiles();

            // The plugins are initialized before Forms and App, whose startup may use them.
            CrossCurrentActivity.Current.Init(this, savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            UserDialogs.Init(this);

            // [assembly: Dependency] の無い実装を登録する
            DependencyService.Register<ITenkoPermission, TenkoPermission>();
            DependencyService.Register<IApplicationUtil, ApplicationUtil>();
            DependencyService.Register<ISoundRecorder, AndroidSoundRecorder>();

            // Building App here starts Prism, which registers types and then runs OnInitialized.
            LoadApplication(new App(new AndroidInitializer()));
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // With SingleTop, NFC tag intents for the running activity arrive here.
            NfcService.OnNewIntent(intent);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // NFC handling runs only while the activity is in the foreground: it resumes after
            // base.OnResume and pauses before base.OnPause.
            NfcService.OnResume();
        }

        protected override void OnPause()
        {
            NfcService.OnPause();
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            IsRunning = false;
            base.OnDestroy();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Every result is raised, whatever its requestCode, so subscribers must filter by the
            // code they used, such as the update flow's request code.
            ActivityResult?.Invoke(this, new ActivityResultEventArgs(false, requestCode, resultCode, data));
        }

        /// <summary>
        /// 構成ファイルが無ければ作成する（WebAPI 構成はアセットから、デバイス構成は既定値で）
        /// </summary>
        private void CreateConfigFiles()
        {
            // Both config files are kept in the app's local application data folder.
            var folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            var webApiConfigPath = Path.Combine(folder, WebApiConfigFileName);
            // The asset is copied only when the file is missing, so a file already there is never
            // replaced, even by a newer asset.
            if (!File.Exists(webApiConfigPath))
            {
                using (var asset = Assets.Open(WebApiConfigFileName))
                using (var file = File.Create(webApiConfigPath))
                {
                    asset.CopyTo(file);
                }
            }
            // The check looks in the same folder for DeviceConfig.ConfigFileName. When it is
            // absent, default values are created and then saved.
            if (!File.Exists(Path.Combine(folder, DeviceConfig.ConfigFileName)))
            {
                DeviceConfig.CreateDefaultConfig();
                DeviceConfig.Save();
            }
        }
    }
}
