// Stand-in for the Android system around the app: the manifest, the activity stack with its
// lifecycle calls, system settings screens, and the launcher that runs the phone's UI thread.
using System;
using System.Collections.Generic;
using DebuggableAttribute = System.Diagnostics.DebuggableAttribute;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.Host
{
    /// <summary>Starts the app's launcher activity on this thread, which becomes the UI thread, and runs until the app closes or the user quits.</summary>
    public static class Launcher
    {
        public static int Run(Type launcherActivity, TextReader input, TextWriter output, string extra = null)
        {
            Looper.PrepareMainLooper();
            AppHost.Manifest = new AppManifest(launcherActivity.Assembly);
            // "notification KEY=VALUE": the user taps a notification, which starts the launcher with its data as an extra.
            Screen.AddCommand("notification", data => AppHost.StartActivity(Launch(launcherActivity, data), null, -1));
            Screen.Start(input, output);
            AppHost.StartActivity(Launch(launcherActivity, extra), null, -1);
            Looper.Loop();
            return Screen.ExitCode;
        }

        /// <summary>The launcher's intent, with the extra "KEY=VALUE" when one is given.</summary>
        private static Intent Launch(Type launcherActivity, string extra)
        {
            var intent = new Intent(Application.Context, launcherActivity);
            var separator = extra?.IndexOf('=') ?? -1;
            return separator > 0 ? intent.PutExtra(extra.Substring(0, separator), extra.Substring(separator + 1)) : intent;
        }
    }

    /// <summary>What the app declares in AndroidManifest.xml beside its assembly: its package and permissions.</summary>
    internal sealed class AppManifest
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private readonly HashSet<string> permissions = new HashSet<string>();

        public AppManifest(Assembly app)
        {
            PackageName = app.GetName().Name.ToLowerInvariant();
            Folder = Path.GetDirectoryName(app.Location);
            var file = Path.Combine(Folder, "AndroidManifest.xml");
            if (File.Exists(file))
            {
                var root = XDocument.Load(file).Root;
                PackageName = (string)root.Attribute("package") ?? PackageName;
                permissions.UnionWith(root.Elements("uses-permission").Select(e => (string)e.Attribute(AndroidNs + "name")));
                PackageInfo.VersionName = (string)root.Attribute(AndroidNs + "versionName");
                PackageInfo.LongVersionCode = (long?)root.Attribute(AndroidNs + "versionCode") ?? 0;
            }
            var debuggable = app.GetCustomAttribute<DebuggableAttribute>()?.IsJITTrackingEnabled == true;
            ApplicationInfo = new ApplicationInfo { Flags = debuggable ? ApplicationInfoFlags.Debuggable : 0 };
        }

        public string PackageName { get; }

        /// <summary>Where the app is installed: its assembly's folder.</summary>
        public string Folder { get; }

        public ApplicationInfo ApplicationInfo { get; }

        public PackageInfo PackageInfo { get; } = new PackageInfo();

        public bool Declares(string permission) => permissions.Contains(permission);
    }

    /// <summary>The task's activity stack. Starting and finishing are posted to the UI thread, as the system does.</summary>
    internal static class AppHost
    {
        private static readonly List<Activity> Stack = new List<Activity>();

        public static AppManifest Manifest { get; set; }

        public static Activity Top => Stack.LastOrDefault();

        /// <summary>The app's own activity on top (system screens over it belong to other apps).</summary>
        public static Activity TopOfApp => Stack.LastOrDefault(a => a is not SystemScreen && !a.IsFinishing);

        public static Java.Lang.Object SystemService(string name) => name switch
        {
            Context.BluetoothService => Bluetooth.BluetoothManager.Instance,
            Context.CameraService => Hardware.Camera2.CameraManager.Instance,
            Context.LocationService => Locations.LocationManager.Instance,
            _ => null
        };

        public static void StartActivity(Intent intent, Activity caller, int requestCode) => Looper.MainLooper.Post(() =>
        {
            var top = Top;
            if (top != null && !top.IsFinishing && top.GetType() == intent.Component && intent.Flags.HasFlag(ActivityFlags.SingleTop))
            {
                Pause(top);
                top.NewIntent(intent);
                Resume(top);
                return;
            }

            var activity = intent.Component == null ? new SystemScreen() : (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            activity.ResultTo = (caller, requestCode);
            if (top != null)
            {
                Pause(top);
            }
            Stack.Add(activity);
            activity.Create();
            if (!activity.IsFinishing)
            {
                Resume(activity);
            }
            if (top != null && top.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
            {
                Finish(top);
            }
        });

        public static void Finish(Activity activity)
        {
            if (!activity.IsFinishing)
            {
                activity.IsFinishing = true;
                Looper.MainLooper.Post(() => Remove(activity));
            }
        }

        /// <summary>Finishes every activity of the task: the app closes.</summary>
        public static void FinishTask()
        {
            foreach (var activity in Stack.AsEnumerable().Reverse().ToList())
            {
                Finish(activity);
            }
        }

        private static void Remove(Activity activity)
        {
            if (!Stack.Contains(activity))
            {
                return;
            }
            var wasTop = activity == Top;
            Pause(activity);
            Stack.Remove(activity);
            var (caller, requestCode) = activity.ResultTo;
            if (caller != null && requestCode >= 0 && Stack.Contains(caller) && !caller.IsFinishing)
            {
                caller.ActivityResult(requestCode, Result.Canceled, null);
            }
            if (wasTop && Top != null && !Top.IsFinishing)
            {
                Resume(Top);
            }
            activity.Destroy();
            if (Stack.Count == 0)
            {
                Screen.Stop("the app has closed", 0);
            }
        }

        internal static void Pause(Activity activity)
        {
            if (activity.Resumed)
            {
                activity.Resumed = false;
                activity.Pause();
            }
        }

        internal static void Resume(Activity activity)
        {
            if (!activity.Resumed)
            {
                activity.Resumed = true;
                activity.Resume();
            }
        }
    }

    /// <summary>A system screen the app opens by action (NFC or location settings): the user switches
    /// devices with the screen's commands and leaves it with "back", which answers Canceled as Android does.</summary>
    internal sealed class SystemScreen : Activity
    {
        internal override void Describe(ScreenWriter writer)
        {
            writer.Title = Intent.Action;
            writer.Line("switch", "gps " + (Locations.LocationManager.Instance.GpsEnabled ? "on" : "off"));
            writer.Line("switch", "bluetooth " + (Bluetooth.BluetoothAdapter.Instance.Enabled ? "on" : "off"));
        }
    }
}
