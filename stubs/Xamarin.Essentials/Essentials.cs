// Stand-in for Xamarin.Essentials: only the members the app calls, written from its callers, on the
// Android host (stubs/Android): speech is printed on the screen, permissions are asked of the host.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.Host;
using Android.OS;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }

    public static class TextToSpeech
    {
        /// <summary>What would be spoken is shown on the screen.</summary>
        public static Task SpeakAsync(string text)
        {
            Screen.Print($"(speech) {text}");
            return Task.CompletedTask;
        }
    }

    public static class Platform
    {
        private const int PermissionRequestCode = 24601;
        private static Activity activity;
        private static TaskCompletionSource<Permission[]> request;

        public static void Init(Activity activity, Bundle bundle) => Platform.activity = activity;

        /// <summary>The activity hands on the answer to a permission request.</summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if (requestCode == PermissionRequestCode)
            {
                request?.TrySetResult(grantResults);
            }
        }

        internal static Task<Permission[]> RequestPermissionsAsync(string[] permissions)
        {
            if (activity == null)
            {
                throw new InvalidOperationException("The current Activity can not be detected. Call Xamarin.Essentials.Platform.Init in your Activity.");
            }
            request = new TaskCompletionSource<Permission[]>(TaskCreationOptions.RunContinuationsAsynchronously);
            activity.RequestPermissions(permissions, PermissionRequestCode);
            return request.Task;
        }
    }

    public static class Permissions
    {
        /// <summary>A set of Android permissions, checked and requested as one status.</summary>
        public abstract class BasePlatformPermission
        {
            public abstract (string androidPermission, bool isRuntime)[] RequiredPermissions { get; }

            public Task<PermissionStatus> CheckStatusAsync()
                => Task.FromResult(Status(RuntimePermissions().Select(Application.Context.CheckCallingOrSelfPermission)));

            public async Task<PermissionStatus> RequestAsync()
            {
                if (await CheckStatusAsync() == PermissionStatus.Granted)
                {
                    return PermissionStatus.Granted;
                }
                return Status(await Platform.RequestPermissionsAsync(RuntimePermissions()));
            }

            private string[] RuntimePermissions() => RequiredPermissions.Where(p => p.isRuntime).Select(p => p.androidPermission).ToArray();

            private static PermissionStatus Status(IEnumerable<Permission> results)
                => results.All(r => r == Permission.Granted) ? PermissionStatus.Granted : PermissionStatus.Denied;
        }
    }
}
