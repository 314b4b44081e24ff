using System.Collections.Generic;
using System.Linq;
using Android;
using Xamarin.Essentials;

namespace BeltaRix.MobileTenko.Droid.Permissions
{
    /// <summary>
    /// 点呼用パーミッション
    /// </summary>
    public class TenkoPermission : Xamarin.Essentials.Permissions.BasePlatformPermission, BeltaRix.MobileTenko.Permissions.ITenkoPermission
    {
        /// <summary>
        /// プラットフォーム固有のパーミッション配列
        /// </summary>
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions
        {
            get
            {
                // Entries flagged as runtime permissions are checked and requested by Essentials
                // as one status. Each entry must also be declared in the app manifest. The list is
                // rebuilt on every access.
                var permissions = new List<(string, bool)>
                {
                    (Manifest.Permission.AccessCoarseLocation, true),
                    (Manifest.Permission.AccessFineLocation, true),
                    (Manifest.Permission.AccessNetworkState, true),
                    (Manifest.Permission.AccessWifiState, true),
                    (Manifest.Permission.Bluetooth, true),
                    (Manifest.Permission.BluetoothAdmin, true),
                    (Manifest.Permission.Camera, true),
                    (Manifest.Permission.Internet, true),
                    (Manifest.Permission.ModifyAudioSettings, true),
                    (Manifest.Permission.RecordAudio, true),
                    (Manifest.Permission.ReadExternalStorage, true),
                    (Manifest.Permission.ReadUserDictionary, false),
                    (Manifest.Permission.WriteExternalStorage, true),
                    (Manifest.Permission.WriteUserDictionary, false),
                    (Manifest.Permission.Nfc, true),
                };
                return permissions.ToArray();
            }
        }
    }
}
