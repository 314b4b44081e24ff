/*
 * Builds the roll-call app on Prism with a DryIoc container. Prism runs RegisterTypes and
 * ConfigureModuleCatalog while it sets up the container, and runs OnInitialized after that, so the
 * pages, the three dialogs and SdkModule are already known when OnInitialized resolves its
 * services. OnInitialized then loads the XAML, sets up logging and resolves the tenko manager and
 * the activity manager. It registers ten roll-call activities with the activity manager, all built
 * on that same tenko manager instance. Finally it awaits the tenko manager's Initialize, which
 * starts the first navigation.
 */
using BeltaRix.MobileTenko.Activities;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Dialogs;
using BeltaRix.MobileTenko.Logging;
using BeltaRix.MobileTenko.Views;
using BeltaRix.MobileTenko.Views.AlcMaintenance;
using BeltaRix.MobileTenko.Views.AlcMeasure;
using BeltaRix.MobileTenko.Views.ApproachSelect;
using BeltaRix.MobileTenko.Views.Call;
using BeltaRix.MobileTenko.Views.Car;
using BeltaRix.MobileTenko.Views.ContentsConfirmed;
using BeltaRix.MobileTenko.Views.CorpAuth;
using BeltaRix.MobileTenko.Views.Face;
using BeltaRix.MobileTenko.Views.Identification.Face;
using BeltaRix.MobileTenko.Views.Identification.License;
using BeltaRix.MobileTenko.Views.Identification.Password;
using BeltaRix.MobileTenko.Views.License;
using BeltaRix.MobileTenko.Views.Menu;
using BeltaRix.MobileTenko.Views.Message;
using BeltaRix.MobileTenko.Views.PasswordAuth;
using BeltaRix.MobileTenko.Views.PhysicalCondition;
using BeltaRix.MobileTenko.Views.SafetyInstructions;
using BeltaRix.MobileTenko.Views.Setting;
using BeltaRix.MobileTenko.Views.WorkContact;
using Prism;
using Prism.DryIoc;
using Prism.Ioc;
using Prism.Modularity;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
[assembly: ExportFont("materialdesignicons-webfont.ttf", Alias = "MaterialDesignIcons")]

namespace BeltaRix.MobileTenko
{
    /// <summary>
    /// 点呼アプリ: ページ、ダイアログ、点呼の各アクティビティを登録し、点呼端末を初期化する
    /// </summary>
    public partial class App : PrismApplication
    {
        /// <summary>
        /// The platform passes its initializer here (MainActivity passes an AndroidInitializer).
        /// The parameter is optional and defaults to null.
        /// </summary>
        public App(IPlatformInitializer initializer = null)
            : base(initializer)
        {
        }

        /// <summary>
        /// This is async void, so Prism does not wait for it. If Initialize has not finished at the
        /// await, control returns to Prism and the first navigation completes later.
        /// </summary>
        protected override async void OnInitialized()
        {
            // Loads App.xaml first, so its application resources exist before any page is created.
            InitializeComponent();
            // Logging is set up with this assembly before any service is resolved, so later
            // startup steps can log.
            new LogService().Initialize(typeof(App).Assembly);

            // Only this one instance is passed to every activity below, so all activities work on
            // the same roll-call state.
            var tenkoManager = Container.Resolve<ITenkoManager>();
            var activityManager = Container.Resolve<IActivityManager>();
            // Each activity gets its own new object. Registering the same activity type twice
            // would add a second instance, because nothing here checks for duplicates.
            activityManager.Register(new IdentificationActivity(tenkoManager));
            activityManager.Register(new AlcoholMeasureActivity(tenkoManager));
            activityManager.Register(new DriversLicenseCheckActivity(tenkoManager));
            activityManager.Register(new VehicleNumberCheckActivity(tenkoManager));
            activityManager.Register(new HealthCheckActivity(tenkoManager));
            activityManager.Register(new WorkContactActivity(tenkoManager));
            activityManager.Register(new DrivingStatusEntryActivity(tenkoManager));
            activityManager.Register(new MessageEntryActivity(tenkoManager));
            activityManager.Register(new VehicleInspectionActivity(tenkoManager));
            activityManager.Register(new SafetyInstructionsActivity(tenkoManager));

            // 法人未登録なら法人認証、登録済みならメニューに移動する
            await tenkoManager.Initialize();
        }

        protected override void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
            // Prism loads the modules in this catalog during startup, before OnInitialized runs.
            moduleCatalog.AddModule<SdkModule>();
        }

        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Each page is registered under its class name as the navigation key, for example
            // "MenuPage". Registering NavigationPage as well lets a path such as
            // "NavigationPage/MenuPage" wrap a page in a navigation stack.
            containerRegistry.RegisterForNavigation<NavigationPage>();
            containerRegistry.RegisterForNavigation<MainPage>();
            containerRegistry.RegisterForNavigation<MenuPage>();
            containerRegistry.RegisterForNavigation<CorpAuth>();
            containerRegistry.RegisterForNavigation<FaceEnrollPage>();
            containerRegistry.RegisterForNavigation<FaceEnrollCfmPage>();
            containerRegistry.RegisterForNavigation<FaceEnrollCompPage>();
            containerRegistry.RegisterForNavigation<FaceAuthPage>();
            containerRegistry.RegisterForNavigation<FaceAuthErrPage>();
            containerRegistry.RegisterForNavigation<FaceAuthCompPage>();
            containerRegistry.RegisterForNavigation<LicAuthPage>();
            containerRegistry.RegisterForNavigation<LicAuthDupPage>();
            containerRegistry.RegisterForNavigation<LicAuthErrPage>();
            containerRegistry.RegisterForNavigation<LicAuthCfmPage>();
            containerRegistry.RegisterForNavigation<PasswordAuthPage>();
            containerRegistry.RegisterForNavigation<UserAuthPage>();
            containerRegistry.RegisterForNavigation<ApproachSelect>();
            containerRegistry.RegisterForNavigation<CallSelectionPage>();
            containerRegistry.RegisterForNavigation<CallWaitPage>();
            containerRegistry.RegisterForNavigation<CallPage>();
            containerRegistry.RegisterForNavigation<CallCompletePage>();
            containerRegistry.RegisterForNavigation<ContentsCfmPage>();
            containerRegistry.RegisterForNavigation<AlcMeasurePage>();
            containerRegistry.RegisterForNavigation<AlcMeasureResultPage>();
            containerRegistry.RegisterForNavigation<LicCheckPage>();
            containerRegistry.RegisterForNavigation<LicCheckResultPage>();
            containerRegistry.RegisterForNavigation<LicEnrollPage>();
            containerRegistry.RegisterForNavigation<LicEnrollCfmPage>();
            containerRegistry.RegisterForNavigation<LicEnrollCompletePage>();
            containerRegistry.RegisterForNavigation<CarNumEntryPage>();
            containerRegistry.RegisterForNavigation<CarCheckPage>();
            containerRegistry.RegisterForNavigation<PhysCondSleepPage>();
            containerRegistry.RegisterForNavigation<PhysCondPage>();
            containerRegistry.RegisterForNavigation<PhysCondRestPage>();
            containerRegistry.RegisterForNavigation<WorkContactPage>();
            containerRegistry.RegisterForNavigation<WorkContactErrorPage>();
            containerRegistry.RegisterForNavigation<MessageEntryPage>();
            containerRegistry.RegisterForNavigation<DrivingStatusEntryPage>();
            containerRegistry.RegisterForNavigation<SafetyInstructions>();
            containerRegistry.RegisterForNavigation<AlcMaintenancePage>();
            containerRegistry.RegisterForNavigation<AlcDetectCheckPage>();
            containerRegistry.RegisterForNavigation<AlcDetectCheckResultPage>();
            containerRegistry.RegisterForNavigation<AlcMenteResultPage>();
            containerRegistry.RegisterForNavigation<SettingPage>();
            containerRegistry.RegisterForNavigation<AdminSettingPage>();
            containerRegistry.RegisterForNavigation<CorporationSettingPage>();

            // Each dialog view is paired with its view model explicitly, and the view's class name
            // is its key for the dialog service.
            containerRegistry.RegisterDialog<CameraSelectDialog, CameraSelectDialogViewModel>();
            containerRegistry.RegisterDialog<VideoSettingDialog, VideoSettingDialogViewModel>();
            containerRegistry.RegisterDialog<TerminalOperationDialog, TerminalOperationDialogViewModel>();
        }
    }
}
