// Stand-in for the Google services the app calls: Firebase Cloud Messaging's token (a cloud service:
// a token made on this phone), Google Play tasks, and Play Core's update check (no newer version unless the phone's
// "update on" says the store offers one; its update screen is a dialog answered 更新 or キャンセル).
using System.Runtime.CompilerServices;
using Android.OS;

namespace Android.Gms.Tasks
{
    public sealed class Task : Java.Lang.Object
    {
        internal Task(System.Threading.Tasks.Task<Java.Lang.Object> inner) => Inner = inner;

        internal System.Threading.Tasks.Task<Java.Lang.Object> Inner { get; }
    }
}

namespace Android.Gms.Extensions
{
    public static class TasksExtensions
    {
        public static TaskAwaiter<Java.Lang.Object> GetAwaiter(this Android.Gms.Tasks.Task task) => task.Inner.GetAwaiter();
    }
}

namespace Firebase.Messaging
{
    using Android.Gms.Tasks;

    public sealed class FirebaseMessaging : Java.Lang.Object
    {
        private string token;

        private FirebaseMessaging()
        {
        }

        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();

        /// <summary>The app instance's registration token, made on first request and kept until deleted.</summary>
        public Task GetToken()
        {
            lock (this)
            {
                token ??= System.Guid.NewGuid().ToString("N");
                return new Task(System.Threading.Tasks.Task.FromResult<Java.Lang.Object>(new Java.Lang.String(token)));
            }
        }

        public Task DeleteToken()
        {
            lock (this)
            {
                token = null;
            }
            return new Task(System.Threading.Tasks.Task.FromResult<Java.Lang.Object>(null));
        }
    }
}

namespace Com.Google.Android.Play.Core.Tasks
{
    public interface IOnSuccessListener
    {
        void OnSuccess(Java.Lang.Object result);
    }

    /// <summary>A Play Core task: success listeners are called on the UI thread with its result.</summary>
    public sealed class Task : Java.Lang.Object
    {
        private readonly Java.Lang.Object result;

        internal Task(Java.Lang.Object result) => this.result = result;

        public Task AddOnSuccessListener(IOnSuccessListener listener)
        {
            Looper.MainLooper.Post(() => listener.OnSuccess(result));
            return this;
        }
    }
}

namespace Com.Google.Android.Play.Core.Appupdate
{
    using Com.Google.Android.Play.Core.Tasks;

    public interface IAppUpdateManager
    {
        Task AppUpdateInfo { get; }

        bool StartUpdateFlowForResult(AppUpdateInfo appUpdateInfo, int appUpdateType, global::Android.App.Activity activity, int requestCode);
    }

    /// <summary>What the store says of the installed version: a newer one is offered or not.</summary>
    public sealed class AppUpdateInfo : Java.Lang.Object
    {
        private readonly bool offered;

        internal AppUpdateInfo(bool offered) => this.offered = offered;

        public int UpdateAvailability() => offered ? Install.Model.UpdateAvailability.UpdateAvailable : Install.Model.UpdateAvailability.UpdateNotAvailable;

        public bool IsUpdateTypeAllowed(int appUpdateType) => offered;
    }

    public static class AppUpdateManagerFactory
    {
        /// <summary>Whether the store offers a newer version: the phone's "update on|off".</summary>
        internal static bool UpdateOffered { get; set; }

        public static IAppUpdateManager Create(global::Android.Content.Context context) => new AppUpdateManager();

        private sealed class AppUpdateManager : Java.Lang.Object, IAppUpdateManager
        {
            public Task AppUpdateInfo => new Task(new AppUpdateInfo(UpdateOffered));

            /// <summary>The store's update screen: 更新 installs the offered version (Ok), キャンセル leaves it (Canceled); the answer is the activity's result.</summary>
            public bool StartUpdateFlowForResult(AppUpdateInfo appUpdateInfo, int appUpdateType, global::Android.App.Activity activity, int requestCode)
            {
                global::Android.Host.Screen.Open(new global::Android.Host.Dialog("アップデート", "アプリの新しいバージョンがあります。", new[] { "更新", "キャンセル" }, answer =>
                {
                    UpdateOffered &= answer != "更新";
                    activity.ActivityResult(requestCode, answer == "更新" ? global::Android.App.Result.Ok : global::Android.App.Result.Canceled, null);
                }));
                return true;
            }
        }
    }
}

namespace Com.Google.Android.Play.Core.Install.Model
{
    public static class UpdateAvailability
    {
        public const int UpdateNotAvailable = 1;
        public const int UpdateAvailable = 2;
    }

    public static class AppUpdateType
    {
        public const int Immediate = 1;
    }
}
