/*
 * Reports whether the device's GPS provider is enabled and opens the system location settings
 * screen. It stores a callback, subscribes to MainActivity's ActivityResult, starts the settings
 * activity with request code 11, and runs the callback when that result returns. The handler
 * detaches itself on the first result.
 */
using System;
using Android.App;
using Android.Content;
using Android.Locations;
using BeltaRix.MobileTenko.Services;
using Plugin.CurrentActivity;
using Xamarin.Forms;

[assembly: Dependency(typeof(BeltaRix.MobileTenko.Droid.Services.LocationService))]
namespace BeltaRix.MobileTenko.Droid.Services
{
    /// <summary>
    /// 端末位置情報サービス
    /// </summary>
    public class LocationService : ILocationService
    {
        /// <summary>
        /// 位置情報設定リクエストコード
        /// </summary>
        private const int RequestCodeLocationSettings = 11;

        /// <summary>
        /// 位置情報設定コールバック
        /// </summary>
        private Action? showLocationSourceSettingsCallback;

        /// <summary>
        /// GPS有効フラグ
        /// </summary>
        public bool IsGpsEnabled
        {
            get
            {
                // The system LocationManager is fetched on each access, and only the GPS provider
                // counts, so network-only location reports false.
                var manager = (LocationManager)Android.App.Application.Context.GetSystemService(Context.LocationService);
                return manager.IsProviderEnabled(LocationManager.GpsProvider);
            }
        }

        /// <summary>
        /// 位置情報設定画面の表示
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void ShowLocationSourceSettings(Action? callback)
        {
            // When the current activity is not MainActivity, nothing is shown and the callback
            // never runs.
            var activity = CrossCurrentActivity.Current.Activity as MainActivity;
            if (activity != null)
            {
                // A second call before the result replaces the stored callback.
                showLocationSourceSettingsCallback = callback;
                activity.ActivityResult += MainActivity_ActivityResult;
                var intent = new Intent(Android.Provider.Settings.ActionLocationSourceSettings);
                activity.StartActivityForResult(intent, RequestCodeLocationSettings);
            }
        }

        /// <summary>
        /// Unsubscribes on the first result it receives, then runs the callback only for code 11,
        /// whatever the user's setting now is.
        /// </summary>
        private void MainActivity_ActivityResult(object? sender, ActivityResultEventArgs e)
        {
            if (sender is MainActivity activity)
            {
                activity.ActivityResult -= MainActivity_ActivityResult;
            }
            if (e.RequestCode == RequestCodeLocationSettings)
            {
                showLocationSourceSettingsCallback?.Invoke();
            }
        }
    }
}
