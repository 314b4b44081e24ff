/*
 * Shows the outcome of the alcohol measurement held in AlcoholMeasureActivity.Result and decides
 * which of retry, next and abort are offered. On first display, meaning no isRedisplay=true
 * parameter, it first registers the result and image through a web API call and then uploads the
 * image. The server's reply can mark a successful measurement as out of range. On redisplay it
 * reuses the upload flag saved in the result. Store failure, upload failure, out of range,
 * measurement failure or completion then each set the messages, the error flag and the button
 * visibility, and a message id is spoken at the end.
 */
using NLog;
using BeltaRix.MobileTenko.Activities;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Data.ClientSokutei;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;
using BeltaRix.MobileTenko.Services;
using Prism.Common;
using Prism.Mvvm;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.IO;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using BeltaRix.MobileTenko.Enums;
using Acr.UserDialogs;


namespace BeltaRix.MobileTenko.ViewModels.AlcMeasure
{
	/// <summary>
	/// アルコール測定結果画面のビューモデルです。
	/// </summary>
	public class AlcMeasureResultPageViewModel : ViewModelBase
	{
        /// <summary>
        /// Resolved once from the Xamarin DependencyService; DoRetry uses it to require GPS before
        /// measuring again.
        /// </summary>
        private ILocationService locationService = DependencyService.Get<ILocationService>();

        /// <summary>
        /// <see cref="AlcMeasureResultPageViewModel"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="navigationService">INavigationServiceの実装</param>
        /// <param name="tenkoManager">点呼管理機能</param>
        public AlcMeasureResultPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
		{
			ActivityManager = TenkoManager.ActivityManager;
			// The cast throws InvalidCastException if the activity registered under
			// AlcoholMeasurement is of another type.
			Activity = (AlcoholMeasureActivity)ActivityManager.GetActivity(ActivityIds.AlcoholMeasurement);
			Title = "アルコールチェック";

			//・添乗員名：ログインしている添乗員名が表示されます。ログインした添乗員名は記録用紙に印字されます。
			DriverName = new ReactivePropertySlim<string>(TenkoManager.ProcessData.Driver.Name).AddTo(Disposable);
			//定型メッセージ
			Message = new ReactivePropertySlim<string>(String.Empty).AddTo(Disposable);
			// エラーメッセージ
			ErrorMessage = new ReactivePropertySlim<string>().AddTo(Disposable);
			//・[再測定] ボタン : アルコール測定機器による測定を再実行します。
			IsVisibleRetryCommand = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
			//・[次へ] ボタン : 次の点呼項目の画面に遷移します。
			IsVisibleNextCommand = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
			//・[点呼を中止] ボタン : 点呼を中止して、待機（１）へ遷移します。
			IsVisibleAbortCommand = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
			//・測定値：アルコール測定機器が出力する呼吸によるアルコール測定値を表示します。
			MeasureValue = new ReactivePropertySlim<string>().AddTo(Disposable);
			// Stays null unless the activity has an image path; StoreAsync and the upload read it
			// from here.
			ImgPath = new ReactivePropertySlim<string>().AddTo(Disposable);
			//基準範囲外表示フラグ
			IsError = new ReactivePropertySlim<bool>().AddTo(Disposable);
			IsOverRange = new ReactivePropertySlim<bool>().AddTo(Disposable);

			RetryCommand = new AsyncReactiveCommand().AddTo(Disposable);
			RetryCommand.Subscribe(async _ =>
			{
				await DoRetry();
			});

			NextCommand = new AsyncReactiveCommand().AddTo(Disposable);
			NextCommand.Subscribe(async _ =>
			{
				// The activity is marked finished before the manager is asked which activity's top
				// view comes next.
				Activity.Finished = true;
				var view = ActivityManager.GetNextActivityTopView();
				await NavigationService.NavigateAsync($"/MainPage/NavigationPage/{view}");
			});


			AbortCommand = new AsyncReactiveCommand().AddTo(Disposable);
			AbortCommand.Subscribe(async _ =>
			{
				// Abort runs only after the driver confirms with "はい".
				if (await Application.Current.MainPage.DisplayAlert("確認", "点呼を中止しますか？", "はい", "いいえ"))
				{
					await DoAbort();
				}
			});
		}


		/// <summary>
		/// 添乗員名
		/// </summary>
		public ReactivePropertySlim<string> DriverName { get; }

		/// <summary>
		/// 基準範囲外
		/// </summary>
		public ReactivePropertySlim<bool> IsOverRange { get; }

		/// <summary>
		/// エラーフラグ
		/// </summary>
		public ReactivePropertySlim<bool> IsError { get; }

		/// <summary>
		/// 定型メッセージ
		/// </summary>
		public ReactivePropertySlim<string> Message { get; }

		/// <summary>
		/// エラーメッセージ
		/// </summary>
		public ReactivePropertySlim<string> ErrorMessage { get; }

		/// <summary>
		/// 再測定[ボタン]可視チェックフラグが必要です。
		/// </summary>
		public ReactivePropertySlim<bool> IsVisibleRetryCommand { get; }
		/// <summary>
		/// 次へ[ボタン]可視チェックフラグが必要です。
		/// </summary>
		public ReactivePropertySlim<bool> IsVisibleNextCommand { get; }
		/// <summary>
		/// 点呼を中止[ボタン]可視チェックフラグが必要です。
		/// </summary>
		public ReactivePropertySlim<bool> IsVisibleAbortCommand { get; }
		/// <summary>
		/// アルコールチェック時画像のパス
		/// </summary>
		public ReactivePropertySlim<string> ImgPath { get; }
		/// <summary>
		/// 測定値アルコール測定値
		/// </summary>
		public ReactivePropertySlim<string> MeasureValue { get; }

		/// <summary>
		/// [次へ]押下時コマンドです。
		/// </summary>
		public AsyncReactiveCommand NextCommand { get; }
		/// <summary>
		/// [中止]押下時コマンドです。
		/// </summary>
		public AsyncReactiveCommand AbortCommand { get; }
		/// <summary>
		/// [再測定]押下時コマンドです。
		/// </summary>
		public AsyncReactiveCommand RetryCommand { get; }


		private IActivityManager ActivityManager { get;}
		private AlcoholMeasureActivity Activity { get;}

		private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Written by StoreAsync and read right after it returns, so a failure is reported here and
		/// does not escape as an exception.
		/// </summary>
		private bool storeFailed;


		/// <summary>
		/// 画面が表示される直前に実行する処理です。
		/// </summary>
		/// <param name="parameters">ナビゲーションパラメータ</param>
		public override async void OnNavigatedTo(INavigationParameters parameters)
		{
			var result = Activity.Result;
			UserDialogs.Instance.ShowLoading("Loading");
			var isRedisplay = false;
			// Defaults to false when the key is absent, so a plain navigation stores and uploads.
			if (parameters.ContainsKey("isRedisplay"))
				isRedisplay = parameters.GetValue<bool>("isRedisplay");
			// Stays empty when the store fails, and the finally block still speaks it.
			string messageId = string.Empty;
			try
			{
				// アルコールチェック時画像を表示
				if (!string.IsNullOrEmpty(this.Activity.ImgPath))
				{

					ImgPath.Value = Activity.ImgPath;
				}
				// データストアに格納
				if (!isRedisplay)
				{
					// Skipped on redisplay so the same measurement is not registered twice.
					await StoreAsync();
					if (storeFailed)
					{
						Message.Value = "アルコール測定結果の登録が失敗しました。";
						IsError.Value = true;
						IsVisibleRetryCommand.Value = true;
						IsVisibleNextCommand.Value = false;
						IsVisibleAbortCommand.Value = true;
						// On store failure only retry and abort are offered; the return still
						// passes through finally, which hides the loading dialog.
						return;
					}
				}

				if (result.IsSuccess)
				{
					
					var measureValue = result.GetValue<decimal?>(MeasureResult.KeyBreathAlcohol);
					// Shown with two decimals, e.g. 0.1 becomes "0.10"; when no value was stored
					// the field keeps its previous text.
					if (measureValue != null)
						MeasureValue.Value = measureValue.Value.ToString("0.00");

					// 画像をアップロードストアへ登録
					bool upload;
					if (!isRedisplay)
					{
						upload = await TenkoManager.UploadAlcoholCheckImage(ImgPath.Value);
						// The upload outcome is kept in the result so a redisplay can read it back
						// at the else branch without uploading again.
						result.SetValue(MeasureResult.KeyAlcoholImageUploaded, upload);
					}
					else
					{
						upload = result.GetValue<bool>(MeasureResult.KeyAlcoholImageUploaded);
					}

					if (!upload)
					{
						// The "AlcCheck" setting for the current call type only selects which
						// failure message and message id are used.
						var alcCheckType = Activity.GetCondition(TenkoManager.ProcessData.CallType).GetValue<AlcoholCheckTypes>("AlcCheck");
						IsError.Value = true;
						if (alcCheckType == AlcoholCheckTypes.Identification)
						{
							Message.Value = "本人確認できませんでした。";
							messageId = "I4513";
						}
						else if (alcCheckType == AlcoholCheckTypes.FaceCheck)
						{
							Message.Value = "顔識別できませんでした。";
							messageId = "I4514";
						}
						else
						{
							Message.Value = "画像登録できませんでした。";
							messageId = "I4515";
						}
						IsVisibleRetryCommand.Value = true;
						IsVisibleNextCommand.Value = false;
						IsVisibleAbortCommand.Value = false;
						//画像登録に失敗した場合、[再測定]ボタンのみ押下できます。また、[基準範囲外]は表示されません。
						return;
					}
					if (result.IsOutOfRange)
					{
						IsError.Value = true;
						Message.Value = "アルコールチェック結果が基準範囲外でした。";
						// Retry is offered either way. When the condition suspends on out-of-range
						// results, next is hidden and abort is offered; otherwise next is offered
						// and abort is hidden.
						if (Activity.GetCondition(ActivityManager.CurrentCallType).SuspendOnOutOfRange)
						{
							IsVisibleRetryCommand.Value = true;
							IsVisibleNextCommand.Value = false;
							IsVisibleAbortCommand.Value = true;
							ErrorMessage.Value = "再測定するか、点呼を終了して管理者に連絡してください。";
							messageId = "I4510";
						}
						else
						{
							IsVisibleRetryCommand.Value = true;
							IsVisibleNextCommand.Value = true;
							IsVisibleAbortCommand.Value = false;
							ErrorMessage.Value = "再測定するか、点呼を終了して管理者に連絡してください。";
							messageId = "I4510";
						}
					}
					else
					{
						Message.Value = "アルコールチェックが完了しました。";
						IsVisibleRetryCommand.Value = false;
						IsVisibleNextCommand.Value = true;
						IsVisibleAbortCommand.Value = false;
						messageId = "I4509";
					}
				}
				else
				{
					Message.Value = $"測定が失敗しました。\n{result.ErrorMessage}";
					IsError.Value = true;
					IsVisibleRetryCommand.Value = true;
					// A required measurement that failed offers only retry; an optional one also
					// offers next.
					if (Activity.GetCondition(ActivityManager.CurrentCallType).Required)
					{
						IsVisibleNextCommand.Value = false;
						ErrorMessage.Value = "再測定してください。";
						messageId = "I4511";
					}
					else
					{
						IsVisibleNextCommand.Value = true;
						ErrorMessage.Value = "再測定するか、管理者に連絡して継続してください。";
						messageId = "I4512";
					}
					IsVisibleAbortCommand.Value = false;
				}

			}
			finally
			{
				// Runs on every path, including the early returns, so the loading dialog is always
				// hidden and the chosen or empty message id is spoken.
				UserDialogs.Instance.HideLoading();
				await MessageSpeaker.SpeakAsync(messageId);
			}

		}

		/// <summary>
		/// 測定結果をデータストアに格納します。
		/// </summary>
		/// <returns>Task</returns>
		private async Task StoreAsync()
		{
			var result = Activity.Result;

			// A missing measurement time falls back to the current time, formatted as an
			// eight-digit day and a six-digit 24-hour time.
			var dateTime = result.MeasureDateTime??DateTime.Now;
			var sokuteiBi = dateTime.ToString("yyyyMMdd");
			var sokuteiJikoku = dateTime.ToString("HHmmss");
			var parameter = new AlcoholSokuteiParameter
			{
				HojinCode = TenkoManager.ProcessData.Driver.CorporationCode,
				TenkoSeq = TenkoManager.ProcessData.Seq,
				JomuinId = TenkoManager.ProcessData.Driver.EmployeeId,
				SokuteiBi = sokuteiBi,
				SokuteiJikoku = sokuteiJikoku,
				SokuteiKaisu = result.Count,
				TerminalKey = SystemInfo.TerminalKey
			};
			if (!string.IsNullOrEmpty(ImgPath.Value))
			{
				// The image bytes are read before the try block below, so they are sent with the
				// measurement in the same call.
				parameter.JomuinAlcoholCheckJiGazo = File.ReadAllBytes(ImgPath.Value);
			}
			if (result.IsSuccess)
			{
				// A success is sent with the unknown result category and the value, or 0 when none
				// is stored; the server's reply below decides whether it is out of range.
				parameter.SokuteiKekkaKubun = MeasureResult.KekkaKubunUnknown;
				var decimalValue = result.GetValue<decimal?>(MeasureResult.KeyBreathAlcohol);
				var measureValue = decimalValue.HasValue ? decimalValue.Value : 0;
				parameter.SokuteiChi = measureValue;
			}
			else
			{
				//デバイスエラー
				parameter.SokuteiKekkaKubun = MeasureResult.KekkaKubunDeviceError;
				parameter.SokuteiErrorNaiyo = result.ErrorMessage;
				parameter.SokuteiChi = null;
			}
			try
			{
				// Reset on each call so an earlier failure does not outlast a later successful
				// store.
				storeFailed = false;
				//WebAPI呼び出し
				var webApiClient = new WebApiClient(parameter.JomuinId);
				var resultList = await webApiClient.CallSpecialApiAsync<AlcoholSokuteiParameter, AlcoholSokuteiEntity>(SpecialAction.StoreAlcoholCheckKekka, parameter);
				// Only the first returned entry is used. "NG" marks a successful measurement as
				// out of range, and failed measurements are never marked.
				result.SetValue(MeasureResult.KeyAlcoholCheckImage, resultList[0].ImgPath);
				if (resultList[0].Result == "NG" && result.IsSuccess)
				{
					result.IsOutOfRange = true;
				}
			}
			catch (Exception e)
			{
				// The failure is logged and shown in an alert here, and OnNavigatedTo then offers
				// retry and abort.
				storeFailed = true;
				Logger.Error(e, "アルコール測定結果登録失敗");
				await Application.Current.MainPage.DisplayAlert("エラー", $"アルコール測定結果の登録が失敗しました。\n{e.Message}", "OK");
			}
		}

		/// <summary>
		/// 中止ボタン押下時の処理を行います。
		/// </summary>
		private async Task DoAbort()
		{
            try
            {
					// The inner finally hides the loading dialog even when Abort throws, and the
					// outer catch then shows that error.
					UserDialogs.Instance.ShowLoading("Loading");
					try
					{
						await TenkoManager.Abort();
					}
					finally { UserDialogs.Instance.HideLoading(); }
            }
            catch (Exception e) { UserDialogs.Instance.Alert(e.Message, "エラー", "OK"); }
        }

		/// <summary>
		/// 再測定ボタン押下時の処理を行います。
		/// </summary>
		private async Task DoRetry()
		{
			// With GPS off the driver is told to turn it on and sent to the location settings; the
			// callback runs DoRetry again, so the check repeats after returning.
			if (!this.locationService.IsGpsEnabled)
			{
                await Application.Current.MainPage.DisplayAlert("アルコールチェック", "機器との接続の為、GPSをONにしてください。", "OK");

				this.locationService.ShowLocationSourceSettings(() =>
				{
					this.DoRetry();
				});
			}
            else
            {
				// An absolute path, so the measure page replaces the current navigation stack
				// under MainPage.
				await NavigationService.NavigateAsync($"/MainPage/NavigationPage/{PageName.AlcMeasurePage}");
			}
		}

		// データストアとアップロード済みストアにアルコール測定結果を記録します。
		private void StoreLocalDatabase()
		{
			var result = this.Activity.Result;

			var dateTime = result.MeasureDateTime ?? DateTime.Now;
			var sokuteiBi = dateTime.ToString("yyyyMMdd");
			var sokuteiJikoku = dateTime.ToString("HHmmss");
			decimal measureValue;

			if (result.IsSuccess)
			{
				var decimalValue = result.GetValue<decimal?>(MeasureResult.KeyBreathAlcohol);
				measureValue = decimalValue.HasValue ? decimalValue.Value : 0;
			}
			else
			{
				measureValue = 0;
			}

			var record = new TenkoKirokuAlcoholSokutei()
			{
				TenkoSeq = TenkoManager.ProcessData.Seq,
                SokuteiKaisu = result.Count,
                HojinCode = TenkoManager.ProcessData.Driver.CorporationCode,
                JomuinId = TenkoManager.ProcessData.Driver.EmployeeId,
                SokuteiKekkaKubun = result.IsSuccess ? MeasureResult.KekkaKubunUnknown : MeasureResult.KekkaKubunDeviceError,
                SokuteiErrorNaiyo = result.ErrorMessage,
                SokuteiBi = sokuteiBi,
                SokuteiJikoku = sokuteiJikoku,
                SokuteiChi = measureValue
            };
		}
	}
}
