// Stand-in for Xam.Plugin.DeviceInfo: the device values the app reads, set by the host.
using System;
using System.Reflection;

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
        public string DeviceName { get; set; } = Environment.MachineName;

        public string Id { get; set; } = Environment.MachineName;

        public string AppVersion { get; set; } = Assembly.GetEntryAssembly()?.GetName().Version?.ToString(3) ?? "1.0.0";

        public Platform Platform { get; set; } = Platform.Android;

        public string Version { get; set; } = Environment.OSVersion.Version.ToString();

        public Idiom Idiom { get; set; } = Idiom.Phone;

        public string Manufacturer { get; set; } = string.Empty;

        public string Model { get; set; } = string.Empty;
    }

    public static class CrossDeviceInfo
    {
        public static DeviceInfoImplementation Current { get; } = new DeviceInfoImplementation();
    }
}
