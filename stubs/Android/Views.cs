// Stand-in for Android.Views, Android.Widget, Android.Graphics, Android.Hardware (sensor rates),
// Android.Util.Log and Android.Webkit: views without drawing, an orientation listener on a phone that
// lies still; a web view whose page is the user ("page MESSAGE" sends a console message from it).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Host;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 0x40000000,
        AtMost = int.MinValue
    }

    public class View : Java.Lang.Object
    {
        public View(Context context) => Context = context;

        public interface IOnClickListener
        {
        }

        public interface IOnTouchListener
        {
        }

        public Context Context { get; }

        public int Id { get; set; } = -1;

        public int LabelFor { get; set; } = -1;

        public int MeasuredWidth { get; private set; }

        public int MeasuredHeight { get; private set; }

        /// <summary>Takes the size each measure spec gives (its low 30 bits).</summary>
        public void Measure(int widthMeasureSpec, int heightMeasureSpec)
        {
            MeasuredWidth = widthMeasureSpec & 0x3fffffff;
            MeasuredHeight = heightMeasureSpec & 0x3fffffff;
        }

        /// <summary>
        /// A listener set here is never called in this stub, unlike Android, which calls it when
        /// the view is clicked.
        /// </summary>
        public void SetOnClickListener(IOnClickListener listener)
        {
        }

        public void SetOnTouchListener(IOnTouchListener listener)
        {
        }

        public bool Post(Action action)
        {
            Looper.MainLooper.Post(action);
            return true;
        }
    }

    public class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context)
        {
        }
    }

    public abstract class OrientationEventListener : Java.Lang.Object
    {
        protected OrientationEventListener(Context context, [GeneratedEnum] Hardware.SensorDelay rate)
        {
        }

        public abstract void OnOrientationChanged(int orientation);

        /// <summary>The phone lies still, so no change of orientation is ever reported.</summary>
        public void Enable()
        {
        }

        public void Disable()
        {
        }
    }
}

namespace Android.Widget
{
    public class FrameLayout : Views.ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }
    }
}

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        private Bitmap()
        {
        }

        /// <summary>
        /// Width, height and config are ignored and never checked, unlike Android, which throws
        /// IllegalArgumentException when width or height is zero or less.
        /// </summary>
        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap();

        public sealed class Config : Java.Lang.Object
        {
            public static readonly Config Argb8888 = new Config();

            private Config()
            {
            }
        }
    }
}

namespace Android.Hardware
{
    public enum SensorDelay
    {
        Fastest = 0,
        Game = 1,
        Ui = 2,
        Normal = 3
    }
}

namespace Android.Util
{
    /// <summary>Logcat: written to standard error.</summary>
    public static class Log
    {
        public static int Error(string tag, string msg) => Write("E", tag, msg);

        public static int Error(string tag, Java.Lang.Throwable tr, string msg) => Write("E", tag, msg + Environment.NewLine + tr);

        public static int Verbose(string tag, string msg) => Write("V", tag, msg);

        private static int Write(string level, string tag, string msg)
        {
            Console.Error.WriteLine($"{level}/{tag}: {msg}");
            // Always gives 0 in this stub, unlike Android's Log, which returns the number of bytes
            // written.
            return 0;
        }
    }
}

namespace Android.Net.Http
{
    public sealed class SslError : Java.Lang.Object
    {
    }
}

namespace Android.Webkit
{
    /// <summary>A web view: loading a page reports its start and finish to the client; the page's console
    /// messages are the ones the user sends with "page MESSAGE"; scripts the app runs in it are printed.</summary>
    public class WebView : Views.View
    {
        private static readonly List<WebView> Open = new List<WebView>();
        private WebViewClient client;
        private WebChromeClient chrome;

        public WebView(Context context) : base(context)
        {
            lock (Open)
            {
                Open.Add(this);
            }
        }

        public static void SetWebContentsDebuggingEnabled(bool enabled)
        {
        }

        public void SetWebViewClient(WebViewClient client) => this.client = client;

        public void SetWebChromeClient(WebChromeClient client) => chrome = client;

        public void LoadUrl(string url)
        {
            if (url.StartsWith("javascript:"))
            {
                Screen.Print("(web page runs) " + url.Substring("javascript:".Length));
                return;
            }
            Post(() =>
            {
                client?.OnPageStarted(this, url, null);
                client?.OnPageFinished(this, url);
            });
        }

        public void Destroy()
        {
            lock (Open)
            {
                Open.Remove(this);
            }
        }

        internal static void ConsoleMessageFromPage(string message)
        {
            List<WebChromeClient> clients;
            lock (Open)
            {
                clients = Open.Select(view => view.chrome).Where(c => c != null).ToList();
            }
            if (clients.Count == 0)
            {
                throw new ScreenException("no web page is open");
            }
            clients.ForEach(c => c.OnConsoleMessage(new ConsoleMessage(message)));
        }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public WebViewClient()
        {
        }

        public WebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void OnReceivedSslError(WebView view, SslErrorHandler handler, Net.Http.SslError error) => handler.Cancel();

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public WebChromeClient()
        {
        }

        public WebChromeClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual Bitmap DefaultVideoPoster => null;

        public virtual void OnPermissionRequest(PermissionRequest request)
        {
        }

        public virtual bool OnConsoleMessage(ConsoleMessage consoleMessage) => false;
    }

    public sealed class SslErrorHandler : Java.Lang.Object
    {
        public void Cancel()
        {
        }
    }

    public sealed class PermissionRequest : Java.Lang.Object
    {
        private PermissionRequest()
        {
        }

        public string[] GetResources() => Array.Empty<string>();

        public void Grant(string[] resources)
        {
        }
    }

    public sealed class ConsoleMessage : Java.Lang.Object
    {
        private readonly string message;

        internal ConsoleMessage(string message) => this.message = message;

        public string Message() => message;
    }
}
