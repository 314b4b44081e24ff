/*
 * Describes the device as an immutable record of FCM token, IP address, host name, app version and
 * an OS summary. GetCurrentInfo fills it from the device info plugin, SystemInfo.FcmToken and the
 * DNS host name, and leaves the IP address empty. Equals compares all five fields either with
 * another TerminalInfo or with a TanmatsuJohoRirekiEntity history row, so current details can be
 * checked against a stored record.
 */
using System;
using System.Text;
using Plugin.DeviceInfo;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Data.Tran;

namespace BeltaRix.MobileTenko.Models
{
    public class TerminalInfo
    {
        public TerminalInfo(string fcmToken, string ipAddress, string hostName, string applicationVersion, string operatingSystem)
        {
            FcmToken = fcmToken;
            IpAddress = ipAddress;
            HostName = hostName;
            ApplicationVersion = applicationVersion;
            OperatingSystem = operatingSystem;
        }

        public string FcmToken { get; }

        public string IpAddress { get; }

        public string HostName { get; }

        public string ApplicationVersion { get; }

        public string OperatingSystem { get; }

        public static TerminalInfo GetCurrentInfo()
        {
            string version = CrossDeviceInfo.Current.AppVersion;
            string osInfo = GetOperatingSystem();
            return new TerminalInfo(SystemInfo.FcmToken, string.Empty, System.Net.Dns.GetHostName(), version, osInfo);
        }

        /// <summary>ハッシュコードを取得</summary>
        public override int GetHashCode()
        {
            // Hashing only the token stays consistent with Equals, because equal instances always
            // share the token.
            return FcmToken?.GetHashCode() ?? 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            var info = obj as TerminalInfo;
            if (info != null)
            {
                return Equals(info);
            }
            // A history row is compared field by field, with its Token matched against FcmToken.
            var history = obj as TanmatsuJohoRirekiEntity;
            return (history != null) ? Equals(history) : false;
        }

        public bool Equals(TanmatsuJohoRirekiEntity other)
        {
            if (other == null) return false;
            if (!object.Equals(FcmToken, other.Token)) return false;
            if (!object.Equals(IpAddress, other.IpAddress)) return false;
            if (!object.Equals(HostName, other.HostName)) return false;
            if (!object.Equals(ApplicationVersion, other.ApplicationVersion)) return false;
            if (!object.Equals(OperatingSystem, other.OperatingSystem)) return false;

            return true;
        }

        public bool Equals(TerminalInfo other)
        {
            if (other == null) return false;
            // The exact-type check means a subclass instance never equals a TerminalInfo.
            if (GetType() != other.GetType()) return false;
            if (!object.Equals(FcmToken, other.FcmToken)) return false;
            if (!object.Equals(IpAddress, other.IpAddress)) return false;
            if (!object.Equals(HostName, other.HostName)) return false;
            if (!object.Equals(ApplicationVersion, other.ApplicationVersion)) return false;
            if (!object.Equals(OperatingSystem, other.OperatingSystem)) return false;
            return true;
        }

        private static string GetOperatingSystem()
        {
            var sb = new StringBuilder();
            // Produces text shaped like "Platform [Version] Idiom (Manufacturer Model) Device ID:
            // Id". The brackets, parentheses and prefix are fixed, and each value comes from the
            // plugin.
            sb.Append(CrossDeviceInfo.Current.Platform.ToString()).Append(" [").Append(CrossDeviceInfo.Current.Version).Append("] ");
            sb.Append(CrossDeviceInfo.Current.Idiom.ToString()).Append(" (").Append(CrossDeviceInfo.Current.Manufacturer).Append(" ");
            sb.Append(CrossDeviceInfo.Current.Model).Append(") ");
            sb.AppendFormat("Device ID: {0}", CrossDeviceInfo.Current.Id);

            return sb.ToString();
        }
    }
}
