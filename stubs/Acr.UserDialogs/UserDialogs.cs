// Stand-in for Acr.UserDialogs: the busy indicator, alerts and confirmations the app shows, as dialogs
// on the Android host's screen (stubs/Android). Callable from any thread.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Host;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void ShowLoading(string title = null);

        void HideLoading();

        IDisposable Alert(string message, string title = null, string okText = null);

        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);

        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null);
    }

    public static class UserDialogs
    {
        private static IUserDialogs instance;

        /// <summary>Set by Init, as on Android; the app's own code cannot use it before.</summary>
        public static IUserDialogs Instance
        {
            get => instance ?? throw new InvalidOperationException("[Acr.UserDialogs] call UserDialogs.Init(Activity) from your first activity");
            set => instance = value;
        }

        /// <summary>
        /// The activity is ignored here, and every dialog goes to the host screen; the
        /// Acr.UserDialogs Init keeps the activity and shows its dialogs on top of it.
        /// </summary>
        public static void Init(Activity activity) => instance = new ScreenDialogs();

        private sealed class ScreenDialogs : IUserDialogs
        {
            private readonly object loadingLock = new object();
            private Dialog loading;

            /// <summary>One indicator: a second call replaces the first.</summary>
            public void ShowLoading(string title = null)
            {
                lock (loadingLock)
                {
                    if (loading != null)
                    {
                        Screen.Close(loading);
                    }
                    loading = new Dialog(null, title, null, null);
                    Screen.Open(loading);
                }
            }

            public void HideLoading()
            {
                lock (loadingLock)
                {
                    if (loading != null)
                    {
                        Screen.Close(loading);
                        loading = null;
                    }
                }
            }

            public IDisposable Alert(string message, string title = null, string okText = null)
            {
                var dialog = new Dialog(title, message, new[] { okText ?? "OK" }, null);
                Screen.Open(dialog);
                return new Closer(dialog);
            }

            public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
                => Ask(message, title, new[] { okText ?? "OK" }, cancelToken);

            public async Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
            {
                okText ??= "OK";
                return await Ask(message, title, new[] { okText, cancelText ?? "Cancel" }, cancelToken) == okText;
            }

            /// <summary>The answer given; a cancelled token closes the dialog and cancels the task.</summary>
            private static async Task<string> Ask(string message, string title, string[] buttons, CancellationToken? cancelToken)
            {
                var answer = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
                var dialog = new Dialog(title, message, buttons, button => answer.TrySetResult(button));
                Screen.Open(dialog);
                using (cancelToken?.Register(() =>
                {
                    Screen.Close(dialog);
                    answer.TrySetCanceled();
                }))
                {
                    return await answer.Task;
                }
            }
        }

        private sealed class Closer : IDisposable
        {
            private readonly Dialog dialog;

            public Closer(Dialog dialog) => this.dialog = dialog;

            public void Dispose() => Screen.Close(dialog);
        }
    }
}
