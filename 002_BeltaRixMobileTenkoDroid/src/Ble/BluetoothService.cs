/*
 * Switches the device's Bluetooth adapter on or off for shared code, which resolves it through the
 * Xamarin.Forms dependency service. Each call looks up the BluetoothManager again from the
 * application context, so no state is kept between calls.
 */
using Android.App;
using Android.Bluetooth;
using Java.Lang;
using BeltaRix.MobileTenko.Devices.Bluetooth;
using BeltaRix.MobileTenko.Droid.Ble;
using Xamarin.Forms;

[assembly: Dependency(typeof(BluetoothService))]

namespace BeltaRix.MobileTenko.Droid.Ble
{
    /// <summary>
    /// ブルートゥース機能のサービス
    /// </summary>
    public class BluetoothService : IBluetoothService
    {
        /// <summary>
        /// ブルートゥースを有効化する
        /// </summary>
        public void Enable()
        {
            var manager = (BluetoothManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.BluetoothService);
            // The boolean that Enable returns is discarded, so callers cannot tell whether the
            // switch was started.
            manager.Adapter.Enable();
        }

        /// <summary>
        /// ブルートゥースを無効化する
        /// </summary>
        public void Disable()
        {
            var manager = (BluetoothManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.BluetoothService);
            manager.Adapter.Disable();
        }
    }
}
