// Stand-in for Plugin.CurrentActivity: the app's activity on top, once the app has called Init.
using Android.App;
using Android.Content;
using Android.Host;
using Android.OS;

namespace Plugin.CurrentActivity
{
    /// <summary>
    /// Unlike the plugin, Init ignores its activity; Activity reports the host's topmost activity.
    /// </summary>
    public interface ICurrentActivity
    {
        Activity Activity { get; }

        Context AppContext { get; }

        void Init(Activity activity, Bundle bundle);
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivity();

        private sealed class CurrentActivity : ICurrentActivity
        {
            private bool initialized;

            public Activity Activity => initialized ? AppHost.TopOfApp : null;

            public Context AppContext => initialized ? Application.Context : null;

            public void Init(Activity activity, Bundle bundle) => initialized = true;
        }
    }
}
