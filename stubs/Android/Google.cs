// Stand-in for the Google services the app calls: Firebase Cloud Messaging's token (a cloud service:
// a token made on this phone), Google Play tasks, and Play Core's update check (no store here, so no update).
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

    /// <summary>What the store says of the installed version; this phone has no store, so no update is offered.</summary>
    public sealed class AppUpdateInfo : Java.Lang.Object
    {
        public int UpdateAvailability() => Install.Model.UpdateAvailability.UpdateNotAvailable;

        public bool IsUpdateTypeAllowed(int appUpdateType) => false;
    }

    public static class AppUpdateManagerFactory
    {
        public static IAppUpdateManager Create(global::Android.Content.Context context) => new AppUpdateManager();

        private sealed class AppUpdateManager : Java.Lang.Object, IAppUpdateManager
        {
            public Task AppUpdateInfo => new Task(new AppUpdateInfo());

            public bool StartUpdateFlowForResult(AppUpdateInfo appUpdateInfo, int appUpdateType, global::Android.App.Activity activity, int requestCode) => false;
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
