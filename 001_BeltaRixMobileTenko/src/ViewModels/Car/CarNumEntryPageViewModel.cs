/*
 * Vehicle code entry screen: the driver types a vehicle code, which can be zero-padded, and the
 * Next command writes it into the process data and moves on to the next activity. If storing the
 * code raises the process data's CarNumberChanged event, the WorkContact activity is reopened and
 * work contacts are reloaded before leaving. The private carNumberChanged flag links these steps:
 * the event handler sets it, OnButtonNext reads it, and OnNavigatedTo clears it. Next is enabled
 * only while the code is non-empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using Acr.UserDialogs;
using NLog;
using Prism.Commands;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.Car
{
    public class CarNumEntryPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Set only by ProcessData_CarNumberChanged and cleared only in OnNavigatedTo. After a
        /// failed work-contact load it therefore stays true, and the next tap loads again.
        /// </summary>
        private bool carNumberChanged;

        public ReactivePropertySlim<string> CarNumber { get; }
        public ReactivePropertySlim<string> Message { get; }
        public ReactivePropertySlim<string> DriverName { get; }
        public AsyncReactiveCommand NextCommand { get; }
        public ReactivePropertySlim<bool> CanNextCommand { get; }
        public ReactivePropertySlim<bool> IsVisibleErrorMsg { get; }
        public DelegateCommand PaddingZeroCommand { get; }

        static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public CarNumEntryPageViewModel(INavigationService navigationService, Core.ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            this.Title = "車輌コード入力";

            this.DriverName = new ReactivePropertySlim<string>(this.TenkoManager.ProcessData.Driver.Name).AddTo(Disposable);

            this.CarNumber = new ReactivePropertySlim<string>(this.TenkoManager.ProcessData.CarNumber).AddTo(Disposable);

            this.Message = new ReactivePropertySlim<string>().AddTo(Disposable);

            //委譲コマンドを生成
            this.IsVisibleErrorMsg = new ReactivePropertySlim<bool>(false).AddTo(Disposable);

            // CanNextCommand starts from the stored code, and the CarNumber subscription below
            // keeps it in step. NextCommand is therefore disabled while the field is null or
            // empty.
            this.CanNextCommand = new ReactivePropertySlim<bool>(!string.IsNullOrEmpty(this.CarNumber.Value)).AddTo(Disposable);
            this.NextCommand = this.CanNextCommand.ToAsyncReactiveCommand().AddTo(Disposable);
            this.NextCommand.Subscribe(async () => await this.OnButtonNext());

            // 車輌コード変更イベント
            this.CarNumber.Subscribe(carNumber => this.CanNextCommand.Value = !string.IsNullOrEmpty(carNumber));

            this.PaddingZeroCommand = new DelegateCommand(() => SetPaddingZero());
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Reloading from ProcessData on each visit drops any text typed but not stored during
            // an earlier visit.
            this.CarNumber.Value = this.TenkoManager.ProcessData.CarNumber;
            this.carNumberChanged = false;

            await MessageSpeaker.SpeakAsync("I4523");
        }

        async Task OnButtonNext()
        {
            UserDialogs.Instance.ShowLoading("Loading");
            try
            {
                try
                {
                    // Validated returns an empty string when the code is acceptable and otherwise
                    // the error text to display. It repeats the non-empty rule that already gates
                    // the command.
                    var validate = this.Validated();
                    if (!validate.Equals(string.Empty))
                    {
                        this.Message.Value = validate;
                        this.IsVisibleErrorMsg.Value = true;
                        return;
                    }

                    // The handler is attached only around the assignment and detached in the
                    // finally block, so only a change made by this page reopens WorkContact and
                    // sets the flag.
                    this.TenkoManager.ProcessData.CarNumberChanged += this.ProcessData_CarNumberChanged;

                    try
                    {
                        this.TenkoManager.ProcessData.CarNumber = this.CarNumber.Value;

                        // 車輌コードの変更の場合は業務連絡取得
                        if (this.carNumberChanged)
                        {
                            try
                            {
                                await this.TenkoManager.ProcessData.LoadWorkContacts();
                            }
                            catch (Exception e)
                            {
                                //業務連絡取得失敗
                                Logger.Error(e, "業務連絡取得失敗");
                                // Wrapping the failure in ApplicationException routes it to the
                                // catch below, which logs it and shows its message in an alert
                                // while the page stays where it is.
                                throw new ApplicationException("業務連絡の取得が失敗しました。", e);
                            }

                        }

                        var manager = this.TenkoManager.ActivityManager;

                        // Finished is set before asking for the next view, so the lookup moves
                        // past this step.
                        manager.GetActivity(ActivityIds.VehicleNumberCheck).Finished = true;
                        var topView = manager.GetNextActivityTopView();

                        await this.NavigationService.NavigateAsync($"/MainPage/NavigationPage/{topView}");
                    }
                    finally
                    {
                        this.TenkoManager.ProcessData.CarNumberChanged -= this.ProcessData_CarNumberChanged;
                    }
                }
                catch (ApplicationException ex)
                {
                    // Only ApplicationException is caught here. Other exception types leave this
                    // method, and the outer finally still hides the overlay.
                    Logger.Error(ex, ex.Message);
                    // The overlay is hidden before the alert is awaited; the outer finally hides
                    // it again.
                    UserDialogs.Instance.HideLoading();
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("エラー", ex.Message, "OK");
                }
            }
            finally
            {
                UserDialogs.Instance.HideLoading();
            }
        }

        private void ProcessData_CarNumberChanged(object sender, EventArgs e)
        {
            this.TenkoManager.ActivityManager.GetActivity(ActivityIds.WorkContact).Finished = false;
            this.carNumberChanged = true;
        }

        private string Validated()
        {
            string errMsg = string.Empty;

            if (string.IsNullOrEmpty(this.CarNumber.Value))
            {
                errMsg = "車輛コードを入力してください。";
            }

            return errMsg;
        }

        /// <summary>
        /// 0埋めを行う
        /// </summary>
        private void SetPaddingZero()
        {
            // Padding is skipped when the corporation has it disabled or the field is empty.
            if (!this.TenkoManager.Corporation.ZeroPaddingEnabled || string.IsNullOrEmpty(this.CarNumber.Value))
            {
                return;
            }

            // PadLeft(8, '0') pads to eight characters, so "123" becomes "00000123". A code of
            // eight or more characters is left unchanged.
            this.CarNumber.Value = this.CarNumber.Value.PadLeft(8, '0');
        }
    }
}
