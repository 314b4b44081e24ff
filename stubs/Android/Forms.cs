// Stand-in for Xamarin.Forms.Platform.Android: Forms.Init installs a headless platform (the UI thread
// is the main looper), FormsAppCompatActivity hosts the Forms application and shows its visible page on
// the screen, and the renderer types the app's renderers build on.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Host;
using Android.OS;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms
{
    /// <summary>
    /// Forms.Init plugs headless device services into Xamarin.Forms and turns page alerts and
    /// action sheets into Screen dialogs. FormsAppCompatActivity then passes Android's back key,
    /// resume and pause to the loaded application and writes its main page to the screen. Unlike
    /// Forms on Android, nothing here measures, lays out or draws views, so renderers run without
    /// pixels.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
        }
    }

    public static class Forms
    {
        private static readonly object Subscriber = new object();

        public static bool IsInitialized { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            if (IsInitialized)
            {
                return;
            }
            Device.PlatformServices = new HeadlessPlatformServices();
            Device.Info = new HeadlessDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            MessagingCenter.Subscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName, (page, alert) =>
                Screen.Open(new Dialog(alert.Title, alert.Message, new[] { alert.Accept, alert.Cancel }.Where(b => b != null).ToList(),
                    answer => alert.SetResult(answer == alert.Accept))));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(Subscriber, Page.ActionSheetSignalName, (page, sheet) =>
                Screen.Open(new Dialog(sheet.Title, null, sheet.Buttons.Append(sheet.Destruction).Append(sheet.Cancel).Where(b => b != null).ToList(),
                    sheet.SetResult)));
            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : AppCompatActivity
    {
        private Application application;
        private bool started;

        /// <summary>Back key: the Forms application goes back (modal page, flyout, navigation stack) or, when it cannot, the activity is left.</summary>
        public override void OnBackPressed()
        {
            var main = application?.MainPage;
            var modal = main?.Navigation.ModalStack.LastOrDefault();
            if (modal == null && main is FlyoutPage { IsPresented: true } flyout)
            {
                // The drawer closes first, as Android's drawer layout does.
                flyout.IsPresented = false;
            }
            else if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                {
                    main.Navigation.PopModalAsync();
                }
            }
            else if (main == null || !main.SendBackButtonPressed())
            {
                base.OnBackPressed();
            }
        }

        protected void LoadApplication(Application application)
        {
            this.application = application ?? throw new ArgumentNullException(nameof(application));
            Application.SetCurrentApplication(application);
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (!started)
            {
                started = true;
                application?.SendStart();
            }
            else
            {
                application?.SendResume();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            application?.SendSleep();
        }

        internal override void Describe(ScreenWriter writer)
        {
            if (application?.MainPage != null)
            {
                PageWriter.EnablePlatform(application.MainPage);
                new PageWriter(writer, this).Write(application.MainPage);
            }
        }
    }

    public interface IVisualElementRenderer : IRegisterable, IDisposable
    {
        event EventHandler<VisualElementChangedEventArgs> ElementChanged;

        event EventHandler<PropertyChangedEventArgs> ElementPropertyChanged;

        VisualElement Element { get; }

        VisualElementTracker Tracker { get; }

        AViewGroup ViewGroup { get; }

        AView View { get; }

        SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint);

        void SetElement(VisualElement element);

        void SetLabelFor(int? id);

        void UpdateLayout();
    }

    public interface IViewRenderer
    {
        void MeasureExactly();
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }

    public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
    {
        public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement)
        {
        }
    }

    /// <summary>Keeps a native view's layout in step with its element; nothing is laid out here.</summary>
    public class VisualElementTracker : IDisposable
    {
        public VisualElementTracker(IVisualElementRenderer renderer)
        {
        }

        public void UpdateLayout()
        {
        }

        public void Dispose()
        {
        }
    }

    public static class ContextExtensions
    {
        public static FragmentManager GetFragmentManager(this Context context)
            => (context as FragmentActivity)?.SupportFragmentManager ?? throw new InvalidOperationException("Context is not a FragmentActivity");

        /// <summary>
        /// Uses the fixed density 2.625, unlike Forms, which scales by the context's display
        /// metrics; 10 dp gives 26.25 pixels here.
        /// </summary>
        public static float ToPixels(this Context context, double dp) => (float)(dp * HeadlessDeviceInfo.Density);
    }

    public static class ViewExtensions
    {
        private static int lastId;

        public static void EnsureId(this AView view)
        {
            if (view.Id <= 0)
            {
                view.Id = Interlocked.Increment(ref lastId);
            }
        }
    }

    public static class ElevationHelper
    {
        /// <summary>Nothing is drawn here, so there is no elevation to set.</summary>
        public static void SetElevation(this AView view, VisualElement element)
        {
        }
    }

    public static class Platform
    {
        private static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> Renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer>();

        public static IVisualElementRenderer GetRenderer(VisualElement element) => Renderers.TryGetValue(element, out var renderer) ? renderer : null;

        public static void SetRenderer(VisualElement element, IVisualElementRenderer renderer)
        {
            Renderers.Remove(element);
            if (renderer != null)
            {
                Renderers.Add(element, renderer);
            }
        }
    }

    /// <summary>Shows a Forms WebView in an Android web view.</summary>
    public class WebViewRenderer : AViewGroup, IVisualElementRenderer, IWebViewDelegate
    {
        public WebViewRenderer(Context context) : base(context)
        {
        }

        public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

        public event EventHandler<PropertyChangedEventArgs> ElementPropertyChanged;

        public WebView Element { get; private set; }

        public global::Android.Webkit.WebView Control { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public VisualElementTracker Tracker => null;

        public AViewGroup ViewGroup => this;

        public AView View => this;

        protected IWebViewController ElementController => Element;

        public SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint) => new SizeRequest(new Size(widthConstraint, heightConstraint));

        public void SetElement(VisualElement element)
        {
            var old = Element;
            if (old != null)
            {
                old.PropertyChanged -= OnElementPropertyChanged;
            }
            Element = (WebView)element;
            if (Element != null)
            {
                Element.PropertyChanged += OnElementPropertyChanged;
            }
            OnElementChanged(new ElementChangedEventArgs<WebView>(old, Element));
            ElementChanged?.Invoke(this, new VisualElementChangedEventArgs(old, Element));
        }

        public void SetLabelFor(int? id)
        {
        }

        public void UpdateLayout()
        {
        }

        /// <summary>
        /// Unlike Forms on Android, which hands the html to LoadDataWithBaseURL, this drops the
        /// html and only loads the base URL, or about:blank when that is null, so inline HTML
        /// content is never shown.
        /// </summary>
        public void LoadHtml(string html, string baseUrl) => Control.LoadUrl(baseUrl ?? "about:blank");

        public void LoadUrl(string url) => Control.LoadUrl(url);

        protected virtual void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            if (Control == null)
            {
                Control = new global::Android.Webkit.WebView(Context);
                Control.SetWebViewClient(new global::Android.Webkit.WebViewClient());
                Control.SetWebChromeClient(new global::Android.Webkit.WebChromeClient());
            }
            e.NewElement?.Source?.Load(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
            {
                Element.PropertyChanged -= OnElementPropertyChanged;
                if (Platform.GetRenderer(Element) == this)
                {
                    Platform.SetRenderer(Element, null);
                }
            }
            base.Dispose(disposing);
        }

        private void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ElementPropertyChanged?.Invoke(this, e);
            if (e.PropertyName == WebView.SourceProperty.PropertyName)
            {
                Element.Source?.Load(this);
            }
        }
    }

    /// <summary>Device services for Forms: the UI thread is the main looper.</summary>
    internal sealed class HeadlessPlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => Thread.CurrentThread != Looper.MainLooper.Thread;

        /// <summary>
        /// Always light here, whereas Forms on Android follows the system's night mode.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => Looper.MainLooper.Post(action);

        public Ticker CreateTicker() => new HeadlessTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small => 14,
            NamedSize.Medium => 17,
            NamedSize.Large => 22,
            NamedSize.Body => 16,
            NamedSize.Caption => 12,
            NamedSize.Header => 96,
            NamedSize.Subtitle => 16,
            NamedSize.Title => 24,
            _ => 14
        };

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using var client = new HttpClient();
            return new MemoryStream(await client.GetByteArrayAsync(uri, cancellationToken));
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new AppStorage();

        /// <summary>
        /// Only prints the address, where Forms on Android starts an activity to view it.
        /// </summary>
        public void OpenUriAction(Uri uri) => Screen.Print("(opens) " + uri);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            void Schedule() => Looper.MainLooper.Post(() =>
            {
                if (callback())
                {
                    Schedule();
                }
            }, (long)interval.TotalMilliseconds);
            Schedule();
        }

        public void QuitApplication() => AppHost.FinishTask();

        /// <summary>
        /// Zero here, unlike Forms, which measures the native view, so native views report no size.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);
    }

    /// <summary>The app's own storage (where UriImageSource caches images): a folder among the app's files.</summary>
    internal sealed class AppStorage : IIsolatedStorageFile
    {
        private static string Full(string path) => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IsolatedStorage", path);

        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }

    /// <summary>Animation frames at 60 per second on the UI thread.</summary>
    internal sealed class HeadlessTicker : Ticker
    {
        private Timer timer;

        protected override void EnableTimer() => timer = new Timer(_ => Looper.MainLooper.Post(() => SendSignals()), null, 0, 16);

        protected override void DisableTimer() => timer?.Dispose();
    }

    /// <summary>A 1080 x 1920 phone at 420 dpi.</summary>
    internal sealed class HeadlessDeviceInfo : DeviceInfo
    {
        public const double Density = 2.625;

        public override Size PixelScreenSize => new Size(1080, 1920);

        public override Size ScaledScreenSize => new Size(1080 / Density, 1920 / Density);

        public override double ScalingFactor => Density;
    }

    internal sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        /// <summary>
        /// Empty here, unlike the Android provider in Forms, which fills it with the Device.Styles
        /// entries such as BodyStyle, so those style keys find nothing.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}

namespace Xamarin.Forms.Platform.Android.FastRenderers
{
    /// <summary>Draws a fast renderer's background and border; nothing is drawn here.</summary>
    public sealed class VisualElementRenderer : IDisposable
    {
        public VisualElementRenderer(IVisualElementRenderer renderer)
        {
        }

        public void Dispose()
        {
        }
    }
}
