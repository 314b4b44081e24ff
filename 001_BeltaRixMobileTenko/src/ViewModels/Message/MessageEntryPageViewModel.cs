/*
 * Handles the screen where a notice for a driver change is typed or dictated, with an optional
 * voice recording. A single action button switches on CurrentStatus: it records when no file is
 * held, plays when one is, and stops while recording or playing. Recording runs VoiceRecognizer,
 * whose recognized text is appended to Biko, and a countdown from control value C0700 (default 30
 * s) stops it. The resulting file is then loaded into the audio player, and a second timer
 * refreshes the position text during playback. OnStatusChanged is the one place that sets the UI
 * flags. Next stores the text and the renamed recording in ProcessData.NotificationContent, marks
 * the activity finished and moves to the next activity.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Utils;
using BeltaRix.MobileTenko.Voice;
using Acr.UserDialogs;
using Plugin.SimpleAudioPlayer;
using Prism.AppModel;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Const;
using NLog;

namespace BeltaRix.MobileTenko.ViewModels.Message
{
    /// <summary>
    /// 運転者交替時の通告内容入力
    /// </summary>
    public class MessageEntryPageViewModel : ViewModelBase, IApplicationLifecycleAware
    {
        private const string SagyoCode = "0080";

        private Voice.VoiceRecognizer recognizer;
        private ISimpleAudioPlayer player;

        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Path of the current recording. When it is null or empty, the action button records
        /// instead of playing.
        /// </summary>
        private string fileName;

        private CountDownTimer countDownTimer;

        private CountDownTimer playRefreshTimer;




        public MessageEntryPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "運転者交替時の通告内容";

            //録音制御
            int controlSec = SeigyoConst.FindSeigyoSuchi("C0700", 30); //録音時間
            // This countdown limits the length of a recording. It is reset before recording, but
            // only started by Recognizer_RecordingStarted, so the time spent starting the
            // recognizer is not counted.
            countDownTimer = new CountDownTimer(milliseconds: 0, seconds: controlSec).AddTo(Disposable);
            countDownTimer.StepMs = 100;
            countDownTimer.TimeChanged += CountDownTimer_TimeChanged;
            countDownTimer.CountDownFinished += CountDownTimer_CountDownFinished;

            //音声再生制御
            playRefreshTimer = new CountDownTimer(milliseconds: 0, seconds: controlSec).AddTo(Disposable);
            playRefreshTimer.StepMs = 250;
            playRefreshTimer.TimeChanged += PlayRefreshTimer_TimeChanged;

            //音声認識
            recognizer = new Voice.VoiceRecognizer();
            // The speech service key and region are read from control values C0720 and C0780.
            recognizer.SubscriptionKey = SeigyoConst.FindSeigyoMojiretsu("C0720", ""); //Azureのスピーチサービスのキー
            recognizer.Region = SeigyoConst.FindSeigyoMojiretsu("C0780", "japaneast"); //Azureのスピーチサービスのリージョン
            recognizer.Recognized += Recognizer_Recognized;
            recognizer.RecordingStarted += Recognizer_RecordingStarted;

            //録音再生
            player = CrossSimpleAudioPlayer.Current;
            // When playback ends, the screen goes back to Stopped through ExecuteStopAsync.
            player.PlaybackEnded += Player_PlaybackEnded;

            //録音ボタン
            CanAudioAction = new ReactivePropertySlim<bool>(initialValue: true).AddTo(Disposable);
            // The action button can run only while CanAudioAction is true.
            AudioActionCommand = CanAudioAction.ToReactiveCommand().WithSubscribe(() => ExecuteAudioAction()).AddTo(Disposable);

            //運転者名
            DriverName = new ReactivePropertySlim<string>(tenkoManager.ProcessData.Driver.Name).AddTo(Disposable);

            Biko = new ReactivePropertySlim<string>(string.Empty).AddTo(Disposable);

            NextCommand = new AsyncReactiveCommand().AddTo(Disposable);
            NextCommand.Subscribe(async () => await OnButtonNext());
            CurrentStatus = new ReactivePropertySlim<AudioButtonStaus>(AudioButtonStaus.Stopped).AddTo(Disposable);
            FileExists = new ReactivePropertySlim<bool>(initialValue: false).AddTo(Disposable);

            // パラメータ予期
            StatusText = new ReactivePropertySlim<string>("停止中").AddTo(Disposable);
            // Shows the full recording limit in seconds until the countdown starts ticking.
            CountdownText = new ReactivePropertySlim<string>(controlSec.ToString()).AddTo(Disposable);
            PlayTime = new ReactivePropertySlim<string>(string.Empty).AddTo(Disposable);
            IsVisiblePlayTime = new ReactivePropertySlim<bool>(true).AddTo(Disposable);
            CanDelete = new ReactivePropertySlim<bool>(initialValue: false).AddTo(Disposable);
            // Delete is enabled through the private CanDelete, which OnStatusChanged and the file
            // checks keep in step with whether the recording file exists.
            DeleteCommand = CanDelete.ToReactiveCommand().WithSubscribe(() => ExecuteDelete()).AddTo(Disposable);
            CanEditText = new ReactivePropertySlim<bool>(initialValue: true).AddTo(Disposable);

        }

        /// <summary>
        /// コントロール制御
        /// </summary>
        public ReactivePropertySlim<AudioButtonStaus> CurrentStatus { get; }

        /// <summary>
        /// 録音ファイルが存在するか
        /// </summary>
        public ReactivePropertySlim<bool> FileExists { get; }

        /// <summary>
        /// 状態
        /// </summary>
        public ReactivePropertySlim<string> StatusText { get; }

        /// <summary>
        /// カウント
        /// </summary>
        public ReactivePropertySlim<string> CountdownText { get; }

        /// <summary>
        /// 再生時間
        /// </summary>
        public ReactivePropertySlim<string> PlayTime { get; }

        /// <summary>
        /// 再生状況表示
        /// </summary>
        public ReactivePropertySlim<bool> IsVisiblePlayTime { get; }

        /// <summary>
        /// 削除コマンド
        /// </summary>
        public ReactiveCommand DeleteCommand { get; }

        /// <summary>
        /// 文章入力
        /// </summary>
        public ReactivePropertySlim<bool> CanEditText { get; }

        /// <summary>
        /// 運転者名
        /// </summary>
        public ReactivePropertySlim<string> DriverName { get; }

        /// <summary>
        /// Notice text. It holds both typed input and text added by speech recognition.
        /// </summary>
        public ReactivePropertySlim<string> Biko { get; }


        /// <summary>
        /// 確定
        /// </summary>
        public AsyncReactiveCommand NextCommand { get; }

        public ReactiveCommand AudioActionCommand { get; }

        public ReactivePropertySlim<bool> CanAudioAction { get; }

        private ReactivePropertySlim<bool> CanDelete { get; }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {

            // Text and recording are restored from the process data, so returning to this screen
            // shows what was stored by Next earlier.
            var data = TenkoManager.ProcessData.NotificationContent;
            Biko.Value = data.Message;

            if (File.Exists(data.RecordingLocalFilePath))
            {
                this.fileName = data.RecordingLocalFilePath;

                try
                {
                    // The file is read fully into memory, and the player loads from that stream
                    // instead of from the path.
                    using (var stream = new MemoryStream(File.ReadAllBytes(this.fileName)))
                    {
                        this.player.Load(stream);
                    }

                    this.PlayTime.Value = player.GetPlayTime();
                    this.CanDelete.Value = File.Exists(this.fileName);
                    // FileExists stays false if loading fails, and the error is shown to the user.
                    this.FileExists.Value = true;
                }
                catch (Exception e)
                {
                    Logger.Error(e, "音声ファイルオープン失敗");
                    await UserDialogs.Instance.AlertAsync("音声ファイルを開くことができませんでした。", "エラー", "OK");
                }
            }
            else
            {
                this.PlayTime.Value = player.GetPlayTime();
                this.CanDelete.Value = false;
                this.FileExists.Value = false;
            }

            // 音声メッセージ「通告すべき内容がある場合、通告して下さい」
            await MessageSpeaker.SpeakAsync("I4534");

        }

        /// <summary>
        /// Leaving the page stops any recording or playback. Errors are swallowed because this is
        /// async void.
        /// </summary>
        public override async void OnNavigatedFrom(INavigationParameters parameters)
        {
            try
            {
                await ExecuteStopAsync();
            }
            catch { }

        }

        public void OnResume()
        {
        }

        public async void OnSleep()
        {
            try
            {
                // Going to the background stops recording or playback in the same way.
                await ExecuteStopAsync();
            }
            catch { }
        }

        private async Task OnButtonNext()
        {
            // The loading overlay is hidden in finally, even if navigation throws.
            UserDialogs.Instance.ShowLoading("Loading");
            try
            {
                // An ongoing recording is stopped first, so that its file exists and fileName is
                // set before the rename below.
                await ExecuteStopAsync();

                //元ファイル名
                var tempFileName = this.fileName ?? string.Empty;

                var notify = TenkoManager.ProcessData.NotificationContent;
                notify.Message = Biko.Value ?? string.Empty;

                if (File.Exists(tempFileName))
                {
                    // Whatever name the recording had, it is saved as "<MessageEntry id>.wav" in the
                    // same folder. File.Move throws if the target already exists, so an existing file
                    // with that name is deleted first. A recording kept from an earlier visit already
                    // has that name.
                    var newFileName = Path.Combine(Path.GetDirectoryName(tempFileName), ActivityIds.MessageEntry + ".wav");
                    if (tempFileName != newFileName)
                    {
                        if (File.Exists(newFileName))
                        {
                            File.Delete(newFileName);
                        }
                        File.Move(tempFileName, newFileName);
                    }

                    // Only the local path is kept; RecordingFilePath is always cleared here.
                    notify.RecordingFilePath = string.Empty;
                    notify.RecordingLocalFilePath = newFileName;
                }
                else
                {
                    notify.RecordingFilePath = string.Empty;
                    notify.RecordingLocalFilePath = string.Empty;
                }

                TenkoManager.ProcessData.NotificationContent = notify;

                var manager = TenkoManager.ActivityManager;
                var current = manager.GetActivity(ActivityIds.MessageEntry);
                // The activity is marked finished before the next activity's view is looked up.
                current.Finished = true;
                var next = manager.GetNextActivityTopView();

                // The absolute path rebuilds the stack under MainPage instead of pushing onto this
                // page.
                await NavigationService.NavigateAsync($"/MainPage/NavigationPage/{next}");
            }
            finally
            {
                UserDialogs.Instance.HideLoading();
            }
        }


        /// <summary>
        /// コントロール制御
        /// </summary>
        private async void ExecuteAudioAction()
        {
            // In Stopped state, a held file means play and no file means record. To record again,
            // the file must be deleted first.
            if (CurrentStatus.Value == AudioButtonStaus.Stopped)
            {
                if (!string.IsNullOrEmpty(fileName))
                    this.ExecutePlay();
                else
                    await this.ExecuteRecordAsync();
            }
            else if (CurrentStatus.Value == AudioButtonStaus.Recording ||
                CurrentStatus.Value == AudioButtonStaus.Playing)
            {
                await this.ExecuteStopAsync();
            }
        }


        /// <summary>
        /// 録音
        /// </summary>
        private async Task ExecuteRecordAsync()
        {
            // The countdown is reset to the full limit before the status changes. It only starts
            // counting when the recognizer raises RecordingStarted.
            this.countDownTimer.Reset();
            this.OnStatusChanged(AudioButtonStaus.Recording);

            try
            {
                await this.recognizer.StartRecognitionAsync();
            }
            catch (Exception e)
            {
                Logger.Error(e, "音声録音,音声認識 開始失敗");
                // The exception message is shown to the user as it is.
                await UserDialogs.Instance.AlertAsync(e.Message, "エラー", "OK");
            }
        }

        /// <summary>
        /// 再生
        /// </summary>
        private void ExecutePlay()
        {
            this.OnStatusChanged(AudioButtonStaus.Playing);

            this.player.Play();
            // The timer is set to the clip length, so its ticks cover the playback.
            this.playRefreshTimer.SetTime(TimeSpan.FromSeconds(this.player.Duration));
            this.playRefreshTimer.Restart();
        }

        /// <summary>
        /// 再生終了
        /// </summary>
        private async void Player_PlaybackEnded(object sender, EventArgs e)
        {
            try
            {
                await this.ExecuteStopAsync();
            }
            catch { }
        }

        /// <summary>
        /// 再生時間更新
        /// </summary>
        private void PlayRefreshTimer_TimeChanged(object sender, EventArgs e)
        {
            this.PlayTime.Value = player.GetPlayTime();
        }

        /// <summary>
        /// 停止
        /// </summary>
        private async Task ExecuteStopAsync()
        {
            if (CurrentStatus.Value == AudioButtonStaus.Recording)
            {
                // The countdown is stopped first, so it cannot call ExecuteStopAsync a second time
                // while this stop is running.
                this.countDownTimer.Stop();

                try
                {
                    await this.recognizer.StopRecognitionAsync();
                    // The recording path is taken from the recognizer only after recognition has
                    // stopped.
                    this.fileName = this.recognizer.FileName;
                    this.FileExists.Value = File.Exists(this.fileName);
                    if (this.FileExists.Value)
                    {
                        using (var stream = new MemoryStream(File.ReadAllBytes(this.fileName)))
                        {
                            // A load failure is only logged. FileExists stays true, so the delete
                            // option remains available.
                            try { this.player.Load(stream); this.PlayTime.Value = player.GetPlayTime(); }
                            catch (Exception ex) { Logger.Error(ex, "再生読み込み失敗"); }
                        }
                    }

                }
                catch (Exception e)
                {
                    Logger.Error(e, "音声録音,音声認識 停止失敗");
                }
            }
            else if (CurrentStatus.Value == AudioButtonStaus.Playing)
            {
                this.playRefreshTimer.Stop();

                this.player.Stop();
                // Rewinding makes the next play start at the beginning, and PlayTime shows "00:00
                // / <duration>".
                this.player.Seek(0);
                this.PlayTime.Value = player.GetPlayTime();
            }

            // Stopped is set in every case, including when nothing was running or when stopping
            // failed.
            this.OnStatusChanged(AudioButtonStaus.Stopped);
        }

        /// <summary>
        /// カウント時刻更新
        /// </summary>
        private void CountDownTimer_TimeChanged(object sender, EventArgs e)
        {
            this.CountdownText.Value = this.countDownTimer.TimeLeftSecStr;
        }

        /// <summary>
        /// カウント終了
        /// </summary>
        private async void CountDownTimer_CountDownFinished(object sender, EventArgs e)
        {
            try
            {
                // When the recording limit runs out, recording stops automatically. Errors are
                // swallowed because this is an event handler.
                await this.ExecuteStopAsync();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 削除
        /// </summary>
        private async void ExecuteDelete()
        {
            // Delete is disabled while the confirmation is open, so a second tap cannot start
            // another delete.
            this.CanDelete.Value = false;

            if (File.Exists(fileName))
            {
                if (await UserDialogs.Instance.ConfirmAsync("録音データとテキストを削除しますか？", "確認", "はい", "いいえ"))
                {
                    try
                    {
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                            this.fileName = string.Empty;
                        }

                        // Confirming deletes both the recording and the notice text.
                        this.Biko.Value = string.Empty;
                        this.FileExists.Value = false;
                        this.CanDelete.Value = false;
                        // The time text is set directly because no clip is loaded anymore.
                        this.PlayTime.Value = "00:00 / 00:00";
                        this.OnStatusChanged(AudioButtonStaus.Stopped);
                    }
                    catch (Exception)
                    {
                    }
                }

                // If the user declined, the file still exists and delete is enabled again.
                this.CanDelete.Value = File.Exists(fileName);
            }
        }

        /// <summary>
        /// 状態変更
        /// </summary>
        /// <param name="status"></param>
        private void OnStatusChanged(AudioButtonStaus status)
        {
            // The update is queued onto the main thread, so CurrentStatus changes after this
            // method returns, not during it.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                if (status == AudioButtonStaus.Stopped)
                {
                    this.CanDelete.Value = File.Exists(this.fileName);
                    this.StatusText.Value = "停止中";
                    this.IsVisiblePlayTime.Value = true;
                    this.CanEditText.Value = true;
                }
                else if (status == AudioButtonStaus.Recording)
                {
                    CanDelete.Value = false;
                    this.StatusText.Value = "録音中";
                    this.IsVisiblePlayTime.Value = false;
                    this.CanEditText.Value = false;
                }
                else if (status == AudioButtonStaus.Playing)
                {
                    CanDelete.Value = false;
                    this.StatusText.Value = "再生中";
                    this.IsVisiblePlayTime.Value = true;
                    this.CanEditText.Value = true;
                }

                // CurrentStatus is set last, after the flags that belong to the new state.
                CurrentStatus.Value = status;
            });
        }

        /// <summary>
        /// 音声認識結果
        /// </summary>
        private void Recognizer_Recognized(object sender, RecognizedEventArgs e)
        {
            // Each recognized fragment is appended to the existing text with no separator.
            Biko.Value += e.RecognizedText;
        }

        /// <summary>
        /// 録音開始時
        /// </summary>
        private void Recognizer_RecordingStarted(object sender, EventArgs args)
        {
            // This starts the recording countdown from the recognizer's own start event.
            this.countDownTimer.Start();
        }
    }

    public static class SimpleAudioPlayerExtensions
    {
        /// <summary>
        /// Formats position and length as "mm:ss / mm:ss". Example: CurrentPosition 3 and Duration
        /// 75.5 give "00:03 / 01:15". Only the minutes part of the TimeSpan is used, so 3700 s
        /// shows as "01:40".
        /// </summary>
        public static string GetPlayTime(this ISimpleAudioPlayer player)
        {
            var duration = TimeSpan.FromSeconds(player.Duration);
            var current = TimeSpan.FromSeconds(player.CurrentPosition);

            return $"{current.ToString(@"mm\:ss")} / {duration.ToString(@"mm\:ss")}";
        }
    }


}
