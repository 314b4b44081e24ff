// Stand-in for Android.Content, Android.Content.PM, Android.Manifest and Android.Provider:
// contexts, intents, the permissions and version the app's manifest declares, the app's assets (its
// Assets folder beside the assembly) and the phone's settings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.Content.PM;
using Android.Host;
using Android.OS;

namespace Android.Content
{
    /// <summary>
    /// Contexts, intents, the package manager, assets and settings take what they report from the
    /// app's manifest and folder through AppHost, and activities start through
    /// AppHost.StartActivity. Unlike Android, the permission check knows no runtime grant, so a
    /// declared dangerous permission such as Camera counts as granted without the user being asked.
    /// </summary>
    public abstract class Context : Java.Lang.Object
    {
        public const string BluetoothService = "bluetooth";
        public const string CameraService = "camera";
        public const string LocationService = "location";

        public ApplicationInfo ApplicationInfo => AppHost.Manifest.ApplicationInfo;

        public string PackageName => AppHost.Manifest.PackageName;

        public PackageManager PackageManager { get; } = new PackageManager();

        public ContentResolver ContentResolver { get; } = new ContentResolver();

        public Res.AssetManager Assets { get; } = new Res.AssetManager();

        /// <summary>The phone's system services, by name.</summary>
        public Java.Lang.Object GetSystemService(string name) => AppHost.SystemService(name);

        /// <summary>The host grants each permission the app's manifest declares, and no other.</summary>
        public Permission CheckCallingOrSelfPermission(string permission)
            => AppHost.Manifest.Declares(permission) ? Permission.Granted : Permission.Denied;

        public void StartActivity(Intent intent) => AppHost.StartActivity(intent, null, -1);
    }

    /// <summary>Reads the system settings (Android.Provider.Settings).</summary>
    public sealed class ContentResolver : Java.Lang.Object
    {
    }

    [Flags]
    public enum ActivityFlags
    {
        SingleTop = 0x20000000
    }

    public class Intent : Java.Lang.Object
    {
        public const string CategoryDefault = "android.intent.category.DEFAULT";

        private readonly Bundle extras = new Bundle();

        public Intent(string action) => Action = action;

        public Intent(Context packageContext, Type type) => Component = type;

        public string Action { get; set; }

        /// <summary>The activity class the intent names, when it names one.</summary>
        internal Type Component { get; }

        internal ActivityFlags Flags { get; private set; }

        public Bundle Extras => extras.IsEmpty ? null : extras;

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);

        public Intent PutExtra(string name, int value) => Put(name, value);

        public Intent PutExtra(string name, Java.IO.ISerializable value) => Put(name, value);

        internal Intent Put(string name, object value)
        {
            extras[name] = value;
            return this;
        }

        public IParcelable GetParcelableExtra(string name) => extras[name] as IParcelable;

        public IList<string> GetStringArrayListExtra(string name) => extras.GetStringArrayList(name);
    }

    /// <summary>Which intents an activity takes; the host dispatches without filtering.</summary>
    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter(string action)
        {
        }

        public void AddCategory(string category)
        {
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) => Which = which;

        public int Which { get; }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }

    [Flags]
    public enum ApplicationInfoFlags
    {
        Debuggable = 2
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public ApplicationInfoFlags Flags { get; internal set; }
    }

    [Flags]
    public enum PackageInfoFlags
    {
    }

    public sealed class PackageManager : Java.Lang.Object
    {
        /// <summary>Only the app itself is installed.</summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => packageName == AppHost.Manifest.PackageName
            ? AppHost.Manifest.PackageInfo
            : throw new Java.Lang.Exception("package not found: " + packageName);
    }

    /// <summary>The version the app's manifest declares.</summary>
    public sealed class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; internal set; }

        public long LongVersionCode { get; internal set; }
    }
}

namespace Android.Content.Res
{
    /// <summary>The files the app ships as assets: the Assets folder beside its assembly.</summary>
    public sealed class AssetManager : Java.Lang.Object
    {
        /// <summary>
        /// A missing asset throws System.IO.FileNotFoundException here, while on Android it throws
        /// the Java FileNotFoundException, a Java.IO.IOException, so a handler that catches only
        /// Java.IO.IOException does not see it in this stub.
        /// </summary>
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(AppHost.Manifest.Folder, "Assets", fileName));
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string AccessNetworkState = "android.permission.ACCESS_NETWORK_STATE";
            public const string AccessWifiState = "android.permission.ACCESS_WIFI_STATE";
            public const string Bluetooth = "android.permission.BLUETOOTH";
            public const string BluetoothAdmin = "android.permission.BLUETOOTH_ADMIN";
            public const string Camera = "android.permission.CAMERA";
            public const string Internet = "android.permission.INTERNET";
            public const string ModifyAudioSettings = "android.permission.MODIFY_AUDIO_SETTINGS";
            public const string Nfc = "android.permission.NFC";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string ReadUserDictionary = "android.permission.READ_USER_DICTIONARY";
            public const string RecordAudio = "android.permission.RECORD_AUDIO";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string WriteUserDictionary = "android.permission.WRITE_USER_DICTIONARY";
        }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
        public const string ActionNfcSettings = "android.settings.NFC_SETTINGS";

        public static class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>The phone's id: the same on every run on this machine.</summary>
            public static string GetString(ContentResolver resolver, string name) => name == AndroidId
                ? Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName)), 0, 8).ToLowerInvariant()
                : null;
        }

        public static class Global
        {
            public const string DeviceName = "device_name";

            /// <summary>The phone is named like the machine it runs on.</summary>
            public static string GetString(ContentResolver resolver, string name) => name == DeviceName ? Environment.MachineName : null;
        }
    }
}
