/*
 * Implements the shared NFC interface on Android and is registered with the Xamarin.Forms
 * dependency service. Its constructor stores itself in NfcService.Current, so NfcService's
 * OnNewIntent, OnResume and OnPause reach the internal Handle methods. StartListening turns on
 * foreground dispatch, and each tag-discovered intent then arrives at HandleNewIntent.
 * HandleNewIntent reads the license synchronously and raises OnLicenseReceived. The isListening
 * flag carries the listening state across pause and resume.
 */
#nullable enable
using Android.Nfc;
using Android.Content;
using Xamarin.Essentials;
using Xamarin.Forms;
using BeltaRix.MobileTenko.Nfc;
using BeltaRix.MobileTenko.Models;
using System;
using Plugin.CurrentActivity;

[assembly: Dependency(typeof(BeltaRix.MobileTenko.Droid.Nfc.NfcImpl))]
namespace BeltaRix.MobileTenko.Droid.Nfc
{
    /// <summary>
    /// NFC機能実装クラス
    /// </summary>
    public class NfcImpl : INfc
    {
        /// <summary>
        /// NFC設定リクエストコード
        /// </summary>
        private const int RequestCodeNfcSettings = 12;

        /// <summary>
        /// GetDefaultAdapter gives null on devices without NFC hardware, and every member here
        /// tolerates that null.
        /// </summary>
        private NfcAdapter? nfcAdapter;
        /// <summary>
        /// Set by StartListening and cleared by StopListening; HandleOnResume reads it to re-enable
        /// dispatch after the app returns to the foreground.
        /// </summary>
        private bool isListening;
        private Tag? currentTag;
        private Action? showNfcSettingsCallback;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NfcImpl()
        {
            nfcAdapter = NfcAdapter.GetDefaultAdapter(CurrentContext);
            NfcService.Current = this;
        }

        /// <summary>
        /// 現在のコンテキスト取得
        /// </summary>
        public Context CurrentContext => CrossCurrentActivity.Current.AppContext;

        /// <summary>
        /// 現在のアクティビティ取得
        /// </summary>
        public Android.App.Activity CurrentActivity => CrossCurrentActivity.Current.Activity;

        /// <summary>
        /// デバイスのNFC機能が使用可能かどうか
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                // A missing NFC permission reports NFC as unavailable even when an adapter exists,
                // and IsEnabled is then false without touching the adapter.
                var permissionStatus = CurrentContext.CheckCallingOrSelfPermission(Android.Manifest.Permission.Nfc);
                if (permissionStatus != Android.Content.PM.Permission.Granted)
                {
                    return false;
                }
                return nfcAdapter != null;
            }
        }

        /// <summary>
        /// デバイスのNFC機能が有効かどうか
        /// </summary>
        public bool IsEnabled => IsAvailable && nfcAdapter!.IsEnabled;

        /// <summary>
        /// 免許証情報を受信した場合のハンドラ
        /// </summary>
        public Action<DriversLicense?>? OnLicenseReceived { get; set; }

        /// <summary>
        /// NFC待機開始
        /// </summary>
        public void StartListening()
        {
            if (nfcAdapter == null) return;

            // SingleTop makes the tag intent reuse the running activity as a new intent instead of
            // stacking a second instance.
            var intent = new Intent(CurrentActivity, CurrentActivity.GetType()).AddFlags(ActivityFlags.SingleTop);
            var pendingIntent = Android.App.PendingIntent.GetActivity(CurrentActivity, 0, intent, 0);
            // Only ACTION_TAG_DISCOVERED is filtered and the tech list passed below is null.
            var filter = new IntentFilter(NfcAdapter.ActionTagDiscovered);
            filter.AddCategory(Intent.CategoryDefault);
            var filters = new[] { filter };
            nfcAdapter.EnableForegroundDispatch(CurrentActivity, pendingIntent, filters, null);
            isListening = true;
        }

        /// <summary>
        /// NFC待機停止
        /// </summary>
        public void StopListening()
        {
            // Clears isListening even without an adapter, so a later resume will not restart
            // dispatch.
            nfcAdapter?.DisableForegroundDispatch(CurrentActivity);
            isListening = false;
        }

        /// <summary>
        /// NFC設定画面の表示
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void ShowNfcSettings(Action? callback)
        {
            // Works only when the current activity is MainActivity; otherwise the settings screen
            // is not shown and the callback never runs.
            var activity = CrossCurrentActivity.Current.Activity as MainActivity;
            if (activity != null)
            {
                // Only one callback is kept; a second call before the result arrives replaces the
                // first.
                showNfcSettingsCallback = callback;
                // The handler subscribes before the settings screen starts so that it catches this
                // screen's result.
                activity.ActivityResult += MainActivity_ActivityResult;
                var intent = new Intent(Android.Provider.Settings.ActionNfcSettings);
                activity.StartActivityForResult(intent, RequestCodeNfcSettings);
            }
        }

        /// <summary>
        /// 新規インテントハンドラ
        /// </summary>
        /// <param name="intent">インテント</param>
        internal void HandleNewIntent(Intent? intent)
        {
            if (intent == null) return;
            if (intent.Action == NfcAdapter.ActionTagDiscovered)
            {
                currentTag = intent.GetParcelableExtra(NfcAdapter.ExtraTag) as Tag;
                if (currentTag != null)
                {
                    // Card I/O runs on the thread that delivered the intent, and a failed read
                    // returns null, so no handler is called.
                    var license = DriversLicenseReader.Read(currentTag);
                    if (license != null)
                    {
                        OnLicenseReceived?.Invoke(license);
                    }
                }
            }
        }

        /// <summary>
        /// アプリ復帰ハンドラ
        /// </summary>
        internal void HandleOnResume()
        {
            if (isListening) StartListening();
        }

        /// <summary>
        /// アプリ休止ハンドラ
        /// </summary>
        internal void HandleOnPause()
        {
            // Foreground dispatch is turned off here only when the activity is finishing;
            // otherwise it stays on and HandleOnResume re-enables it.
            if (CurrentActivity.IsFinishing)
            {
                nfcAdapter?.DisableForegroundDispatch(CurrentActivity);
            }
        }

        /// <summary>
        /// Unsubscribes itself on the first result it sees, so the handler fires once, and the
        /// callback runs for request code 12 whatever the user changed in settings.
        /// </summary>
        private void MainActivity_ActivityResult(object? sender, ActivityResultEventArgs e)
        {
            if (sender is MainActivity activity)
            {
                activity.ActivityResult -= MainActivity_ActivityResult;
            }
            if (e.RequestCode == RequestCodeNfcSettings)
            {
                showNfcSettingsCallback?.Invoke();
            }
        }
    }
}
