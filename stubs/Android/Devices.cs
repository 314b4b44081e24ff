// Stand-in for the phone's devices the app reaches through Android: the NFC reader (a card answers
// ISO-DEP commands from a card file the user names), Bluetooth and GPS switches, and the camera's next image.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Host;
using Android.OS;

namespace Android.Host
{
    internal static class Devices
    {
        /// <summary>The image file the camera delivers at its next capture ("camera FILE").</summary>
        public static string NextCameraImage { get; set; }
    }
}

namespace Android.Nfc
{
    public sealed class NfcAdapter : Java.Lang.Object
    {
        public const string ActionTagDiscovered = "android.nfc.action.TAG_DISCOVERED";
        public const string ExtraTag = "android.nfc.extra.TAG";

        private static readonly NfcAdapter Instance = new NfcAdapter();
        private (Activity Activity, PendingIntent Intent)? dispatch;

        private NfcAdapter()
        {
        }

        public bool IsEnabled => true;

        public static NfcAdapter GetDefaultAdapter(Context context) => Instance;

        public void EnableForegroundDispatch(Activity activity, PendingIntent intent, IntentFilter[] filters, string[][] techLists)
            => dispatch = (activity, intent);

        public void DisableForegroundDispatch(Activity activity)
        {
            if (dispatch?.Activity == activity)
            {
                dispatch = null;
            }
        }

        /// <summary>"card FILE": the card is held to the phone; the activity dispatching tags gets it as a new intent.</summary>
        internal static void Present(string cardFile)
        {
            var tag = new Tag(cardFile);
            if (Instance.dispatch is not var (activity, pending) || activity.IsFinishing)
            {
                Screen.Print("(the card is near the phone, but no app is reading cards)");
                return;
            }
            var intent = new Intent(activity, pending.Intent.Component) { Action = ActionTagDiscovered }
                .AddFlags(pending.Intent.Flags)
                .Put(ExtraTag, tag);
            AppHost.StartActivity(intent, null, -1);
        }
    }

    /// <summary>A card in the field: its answers come from the card file, one "COMMAND : RESPONSE" line (hex) each.</summary>
    public sealed class Tag : Java.Lang.Object, IParcelable
    {
        internal Tag(string cardFile)
        {
            foreach (var line in File.ReadAllLines(cardFile).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                var parts = line.Split(':');
                Answers[Hex(parts[0])] = Convert.FromHexString(Hex(parts[1]));
            }
        }

        internal Dictionary<string, byte[]> Answers { get; } = new Dictionary<string, byte[]>();

        internal static string Hex(string text) => string.Concat(text.Where(c => !char.IsWhiteSpace(c))).ToUpperInvariant();
    }
}

namespace Android.Nfc.Tech
{
    public sealed class IsoDep : Java.Lang.Object
    {
        private static readonly byte[] FileNotFound = { 0x6A, 0x82 };
        private readonly Tag tag;

        private IsoDep(Tag tag) => this.tag = tag;

        public bool IsConnected { get; private set; }

        public static IsoDep Get(Tag tag) => tag == null ? null : new IsoDep(tag);

        public void Connect() => IsConnected = true;

        /// <summary>Sends a command APDU; the card answers from its file, or 6A 82 for a command it does not know.</summary>
        public byte[] Transceive(byte[] data)
        {
            if (!IsConnected)
            {
                throw new Java.IO.IOException("Not connected");
            }
            return tag.Answers.TryGetValue(Convert.ToHexString(data), out var answer) ? answer : FileNotFound;
        }

        public void Close() => IsConnected = false;
    }
}

namespace Android.Bluetooth
{
    public sealed class BluetoothManager : Java.Lang.Object
    {
        internal static readonly BluetoothManager Instance = new BluetoothManager();

        public BluetoothAdapter Adapter => BluetoothAdapter.Instance;
    }

    /// <summary>The phone's Bluetooth switch, off at start; the app or the user ("bluetooth on|off") switches it.</summary>
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        internal static readonly BluetoothAdapter Instance = new BluetoothAdapter();

        internal bool Enabled { get; set; }

        public bool IsEnabled => Enabled;

        /// <summary>Switches on a moment after the call, as the adapter does.</summary>
        public bool Enable()
        {
            Looper.MainLooper.Post(() => Enabled = true);
            return true;
        }

        public bool Disable()
        {
            Looper.MainLooper.Post(() => Enabled = false);
            return true;
        }
    }
}

namespace Android.Locations
{
    /// <summary>The phone's location switch, on at start ("gps on|off").</summary>
    public sealed class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";

        internal static readonly LocationManager Instance = new LocationManager();

        internal bool GpsEnabled { get; set; } = true;

        public bool IsProviderEnabled(string provider) => provider == GpsProvider && GpsEnabled;
    }
}
