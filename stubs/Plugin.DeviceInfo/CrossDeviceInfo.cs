// Stand-in for Xam.Plugin.DeviceInfo: the device values the app reads, taken from the Android host.
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Provider;

namespace Plugin.DeviceInfo.Abstractions
{
    public enum Platform
    {
        Android
    }

    public enum Idiom
    {
        Phone
    }
}

namespace Plugin.DeviceInfo
{
    using Plugin.DeviceInfo.Abstractions;

    public class DeviceInfoImplementation
    {
        public string DeviceName => Settings.Global.GetString(Application.Context.ContentResolver, Settings.Global.DeviceName);

        public string Id => Settings.Secure.GetString(Application.Context.ContentResolver, Settings.Secure.AndroidId);

        public string AppVersion => Package.VersionName;

        public string AppBuild => Package.LongVersionCode.ToString();

        public Platform Platform => Platform.Android;

        public string Version => Build.VERSION.Release;

        /// <summary>
        /// This stub always gives Phone, even on a tablet, unlike the plugin, which tells the
        /// idioms apart.
        /// </summary>
        public Idiom Idiom => Idiom.Phone;

        public string Manufacturer => Build.Manufacturer;

        public string Model => Build.Model;

        private static PackageInfo Package => Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0);
    }

    public static class CrossDeviceInfo
    {
        public static DeviceInfoImplementation Current { get; } = new DeviceInfoImplementation();
    }
}
