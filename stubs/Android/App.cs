// Stand-in for Android.App, AndroidX.AppCompat.App and AndroidX.Fragment.App: activities with the
// lifecycle calls the host makes, dialogs shown on the screen, pending intents and fragments.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Host;
using Android.OS;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public LaunchMode LaunchMode { get; set; }

        public bool MainLauncher { get; set; }

        public bool NoHistory { get; set; }

        public string Theme { get; set; }
    }

    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1
    }

    public class Activity : Context
    {
        public Intent Intent { get; set; }

        public bool IsFinishing { get; internal set; }

        /// <summary>The layout set as content, shown by its id.</summary>
        internal int ContentView { get; private set; }

        internal bool Resumed { get; set; }

        /// <summary>The activity that asked for this one's result, and its request code.</summary>
        internal (Activity Caller, int RequestCode) ResultTo { get; set; }

        public void SetContentView(int layoutResID) => ContentView = layoutResID;

        public void StartActivityForResult(Intent intent, int requestCode) => AppHost.StartActivity(intent, this, requestCode);

        public void Finish() => AppHost.Finish(this);

        public void FinishAndRemoveTask() => AppHost.FinishTask();

        public void RunOnUiThread(Action action) => Looper.MainLooper.Run(action);

        /// <summary>The host answers at once, granting what the manifest declares.</summary>
        public void RequestPermissions(string[] permissions, int requestCode) => Looper.MainLooper.Post(()
            => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(CheckCallingOrSelfPermission).ToArray()));

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        /// <summary>Back key: leaves the activity.</summary>
        public virtual void OnBackPressed() => Finish();

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        /// <summary>What the screen shows of this activity; an activity with only a layout shows its id.</summary>
        internal virtual void Describe(ScreenWriter writer)
        {
            if (ContentView != 0)
            {
                writer.Line("layout", $"0x{ContentView:x8}");
            }
        }

        /// <summary>
        /// The saved state is always null here, as on a first start; Android passes the bundle
        /// saved before the activity was recreated.
        /// </summary>
        internal void Create() => OnCreate(null);

        internal void Resume() => OnResume();

        internal void Pause() => OnPause();

        internal void Destroy() => OnDestroy();

        internal void NewIntent(Intent intent) => OnNewIntent(intent);

        internal void ActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }

    public class Application : Context
    {
        internal static readonly Application Instance = new Application();

        public static Android.Content.Context Context => Instance;
    }

    [Flags]
    public enum PendingIntentFlags
    {
        Mutable = 0x02000000,
        Immutable = 0x04000000
    }

    /// <summary>An intent to be sent later on the app's behalf.</summary>
    public sealed class PendingIntent : Java.Lang.Object
    {
        private PendingIntent(Intent intent) => Intent = intent;

        internal Intent Intent { get; }

        /// <summary>
        /// The context, request code and flags are ignored, so each call makes a new pending
        /// intent; on Android the request code and flags decide whether a matching pending intent
        /// is reused, updated or replaced.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent);
    }
}

namespace AndroidX.Fragment.App
{
    public class FragmentActivity : Android.App.Activity
    {
        public FragmentActivity() => SupportFragmentManager = new FragmentManager(this);

        public FragmentManager SupportFragmentManager { get; }

        protected override void OnResume()
        {
            base.OnResume();
            SupportFragmentManager.DispatchState();
        }

        protected override void OnPause()
        {
            base.OnPause();
            SupportFragmentManager.DispatchState();
        }
    }

    /// <summary>A fragment in a container of its activity: resumed while it is there and the activity is resumed.</summary>
    public class Fragment : Java.Lang.Object
    {
        public bool IsHidden { get; internal set; }

        public bool IsResumed { get; private set; }

        public FragmentActivity Activity { get; internal set; }

        public Context Context => Activity;

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        internal void MoveTo(bool resumed)
        {
            if (resumed != IsResumed)
            {
                IsResumed = resumed;
                (resumed ? (Action)OnResume : OnPause)();
            }
        }
    }

    /// <summary>Keeps the fragment shown in each container view.</summary>
    public class FragmentManager : Java.Lang.Object
    {
        private readonly FragmentActivity activity;

        internal FragmentManager(FragmentActivity activity) => this.activity = activity;

        internal Dictionary<int, Fragment> Containers { get; } = new Dictionary<int, Fragment>();

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        /// <summary>The fragment leaving the container is paused and detached; the one put in is attached and follows the activity.</summary>
        internal void Replace(int containerViewId, Fragment fragment)
        {
            if (Containers.Remove(containerViewId, out var old))
            {
                old.MoveTo(false);
                old.Activity = null;
            }
            if (fragment != null)
            {
                Containers[containerViewId] = fragment;
                fragment.Activity = activity;
                fragment.MoveTo(activity.Resumed);
            }
        }

        internal void DispatchState()
        {
            foreach (var fragment in Containers.Values.ToList())
            {
                fragment.MoveTo(activity.Resumed);
            }
        }
    }

    /// <summary>Changes applied together on the UI thread after Commit.</summary>
    public class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager manager;
        private readonly List<Action> changes = new List<Action>();

        internal FragmentTransaction(FragmentManager manager) => this.manager = manager;

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            // The tag is dropped; AndroidX records it so the fragment can be found by tag later.
            changes.Add(() => manager.Replace(containerViewId, fragment));
            return this;
        }

        public FragmentTransaction Hide(Fragment fragment)
        {
            // Only the flag is set here: the fragment stays resumed and OnHiddenChanged is not
            // called, whereas AndroidX hides its view and calls OnHiddenChanged.
            changes.Add(() => fragment.IsHidden = true);
            return this;
        }

        public int Commit()
        {
            Looper.MainLooper.Post(() => changes.ForEach(change => change()));
            // The result is always 0; AndroidX returns a negative number for a transaction that
            // was not added to the back stack, and no transaction here can be.
            return 0;
        }
    }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
    }

    /// <summary>A dialog shown on the screen; its buttons are answered with the screen's "answer" command.</summary>
    public class AlertDialog : Java.Lang.Object
    {
        public const int ButtonPositive = -1;

        private AlertDialog()
        {
        }

        public class Builder : Java.Lang.Object
        {
            private string message;
            private string positiveText;
            private EventHandler<DialogClickEventArgs> positiveHandler;

            public Builder(Context context)
            {
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                positiveText = text;
                positiveHandler = handler;
                return this;
            }

            public AlertDialog Show()
            {
                var dialog = new AlertDialog();
                Screen.Open(new Dialog(null, message, new[] { positiveText },
                    _ => positiveHandler?.Invoke(dialog, new DialogClickEventArgs(ButtonPositive))));
                return dialog;
            }
        }
    }
}
