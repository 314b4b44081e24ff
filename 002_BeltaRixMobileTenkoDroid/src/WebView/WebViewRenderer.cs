/*
 * Android renderer for WebRtcWebView that lets the shared element run JavaScript, forwards page
 * console output to it, grants the page's permission requests and reports page loads as Forms
 * navigation events. ExecuteJavascript and Dispose share lockObj and the disposed flag, so a
 * script posted to the UI thread is dropped if the renderer is disposed before it runs. Dispose
 * detaches the element's delegate and the native clients before destroying the WebView.
 */
using System;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using BeltaRix.MobileTenko.Controls;
using ElementClWebView = BeltaRix.MobileTenko.Controls.WebRtcWebView;

[assembly: ExportRenderer(typeof(ElementClWebView), typeof(BeltaRix.MobileTenko.Droid.WebView.WebViewRenderer))]
namespace BeltaRix.MobileTenko.Droid.WebView
{
    public class WebViewRenderer : Xamarin.Forms.Platform.Android.WebViewRenderer
    {
        private bool disposed = false;
        /// <summary>
        /// Guards the disposed flag and the native control across ExecuteJavascript, its posted
        /// action and Dispose.
        /// </summary>
        private object lockObj = new object();

        public WebViewRenderer(Context context) : base(context)
        {
        }

        public void ExecuteJavascript(string js)
        {
            lock (lockObj)
            {
                if (this.disposed)
                {
                    return;
                }
                // Posting runs the script on the WebView's own thread. The disposed check is
                // repeated inside because Dispose may run between posting and execution.
                this.Control.Post(() =>
                {
                    lock (lockObj)
                    {
                        if (this.disposed)
                        {
                            return;
                        }
                        try
                        {
                            // The javascript: scheme runs the code in the page that is currently
                            // loaded.
                            this.Control.LoadUrl("javascript:" + js);
                        }
                        catch (ObjectDisposedException)
                        {
                            // WebViewが既に閉じている
                        }

                    }
                });
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement is ElementClWebView webview)
            {
                // The element calls this delegate to run scripts; Dispose sets it back to null.
                webview.ExecuteJavascript = ExecuteJavascript;
                Control.SetWebChromeClient(new CustomWebChromeClient(webview.ConsoleMessage));
                // Replaces the base renderer's client, so navigation events come from
                // CustomWebViewClient.
                Control.SetWebViewClient(new CustomWebViewClient(this));
                if ((int)Android.OS.Build.VERSION.SdkInt >= 19)
                {
                    // Remote debugging is turned on only in debuggable builds, and only on API 19
                    // and above.
                    Android.Webkit.WebView.SetWebContentsDebuggingEnabled(
                        (Context.ApplicationInfo.Flags & ApplicationInfoFlags.Debuggable) != 0);
                }
            }
            else // Behaviorで使う場合は、NewElementがnull
            {
                Control.SetWebChromeClient(new WebChromeClient());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unlocked early exit for repeat calls; the flag itself is set inside the lock.
            if (this.disposed)
            {
                return;
            }

            lock (lockObj)
            {
                if (disposing)
                {
                    if (Element is ElementClWebView webview)
                    {
                        webview.ExecuteJavascript = null;
                        webview.Cleanup();
                    }

                    var control = this.Control;
                    if (control != null)
                    {
                        control.SetWebChromeClient(null);
                        control.SetWebViewClient(null);
                        control.Destroy();
                    }
                }

                base.Dispose(disposing);
                // Set while the lock is still held, so an ExecuteJavascript action waiting on the
                // lock sees the flag and returns.
                this.disposed = true;
            }
        }

        public class CustomWebViewClient : WebViewClient
        {
            WebViewRenderer renderer;

            public CustomWebViewClient(WebViewRenderer renderer)
            {
                this.renderer = renderer;
            }

            public CustomWebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public override void OnReceivedSslError(Android.Webkit.WebView view, SslErrorHandler handler, Android.Net.Http.SslError error)
            {
                // Any certificate error cancels the load instead of letting it proceed.
                handler.Cancel();
            }

            public override void OnPageStarted(Android.Webkit.WebView view, string url, Bitmap favicon)
            {
                base.OnPageStarted(view, url, favicon);
                WebNavigatingEventArgs args = new WebNavigatingEventArgs(
                    WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);
                // Every page start is reported as a NewPage navigation, with the URL used as both
                // source and target.
                renderer.ElementController.SendNavigating(args);
            }

            public override void OnPageFinished(Android.Webkit.WebView view, string url)
            {
                base.OnPageFinished(view, url);
                UrlWebViewSource source = new UrlWebViewSource { Url = url };
                WebNavigatedEventArgs args = new WebNavigatedEventArgs(
                    WebNavigationEvent.NewPage, source, url, WebNavigationResult.Success);

                // Every finished page is reported as Success; this method receives no failure
                // information.
                renderer.ElementController.SendNavigated(args);
            }
        }

        public class CustomWebChromeClient : WebChromeClient
        {
            private Action<string> consoleMessage;

            public CustomWebChromeClient(Action<string> consoleMessage)
            {
                this.consoleMessage = consoleMessage;
            }

            public CustomWebChromeClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Returns a 1×1 ARGB bitmap as the poster for video elements, created anew on each
            /// access.
            /// </summary>
            public override Bitmap DefaultVideoPoster
            {
                get
                {
                    return Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);
                }
            }

            public override void OnPermissionRequest(PermissionRequest request)
            {
                // Grants every resource the page asks for, such as the camera or microphone.
                request.Grant(request.GetResources());
            }

            public override bool OnConsoleMessage(ConsoleMessage consoleMessage)
            {
                if (consoleMessage == null)
                {
                    return base.OnConsoleMessage(consoleMessage);
                }
                // Only the message text is forwarded, and the base result is still returned.
                this.consoleMessage?.Invoke(consoleMessage.Message());

                return base.OnConsoleMessage(consoleMessage);
            }

        }

    }

}
