/*
 * Backs a page where the driver enters the road and operation status as a remark, typed or spoken.
 * Recording runs speech recognition that appends each recognized phrase to Biko, and a countdown
 * timer ends the recording when its limit runs out. A saved recording can be played back with a
 * refreshing position text, or deleted together with the text. CurrentStatus (Stopped, Recording
 * or Playing) and the fileName field are the shared state, and ExecuteStopAsync is the common exit
 * used by the button, playback end, countdown end, leaving the page, app sleep and Next. Next
 * saves the text and the renamed recording into TenkoManager.ProcessData.DrivingStatus, then
 * navigates to the next activity.
 */
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Utils;
using BeltaRix.MobileTenko.Voice;
using NLog;
using Plugin.SimpleAudioPlayer;
using Prism.AppModel;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.Message
{
    /// <summary>
    /// Implements IApplicationLifecycleAware so that OnSleep can stop recording or playback when
    /// the app is sent to the background.
    /// </summary>
    public class DrivingStatusEntryPageViewModel : ViewModelBase, IApplicationLifecycleAware
    {
        /// <summary>
        /// 作業コード
        /// </summary>
        private const string SagyoCode = "0070";

        /// <summary>
        /// 音声認識処理オブジェクト
        /// </summary>
        private VoiceRecognizer recognizer;

        /// <summary>
        /// 再生機器オブジェクト
        /// </summary>
        private ISimpleAudioPlayer player;

        /// <summary>
        /// 録音ファイル名
        /// </summary>
        private string fileName;

        /// <summary>
        /// 点呼入力カウントダウンタイマ        
        /// </summary>
        private CountDownTimer countDownTimer;                

        /// <summary>
        /// 再生位置更新タイマ
        /// </summary>
        private CountDownTimer playRefreshTimer;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigationService"></param>
        /// <param name="tenkoManager"></param>
        public DrivingStatusEntryPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            Title = "道路・運行の状況";

            // The limit read from control setting "C0700" (default 30) sizes both timers and is
            // the initial countdown text.
            var driveStatusTime = SeigyoConst.FindSeigyoSuchi("C0700", 30);

            // カウントダウンタイマ
            countDownTimer = (new CountDownTimer(0, driveStatusTime))
                                .AddTo(Disposable);
            // Ticks every 100 ms so CountdownText follows the remaining time; CountDownFinished
            // stops the recording when the limit is reached.
            countDownTimer.StepMs = 100;
            countDownTimer.TimeChanged += CountDownTimer_TimeChanged;
            countDownTimer.CountDownFinished += CountDownTimer_CountDownFinished;

            // 再生カウントダウンタイマ
            playRefreshTimer = (new CountDownTimer(0, driveStatusTime))
                                .AddTo(Disposable);
            // Used only to refresh PlayTime every 250 ms; its length is reset to the clip's
            // duration on each play, and the end of playback comes from PlaybackEnded instead.
            playRefreshTimer.StepMs = 250;
            playRefreshTimer.TimeChanged += PlayRefreshTimer_TimeChanged;

            // 音声認識処理オブジェクト
            recognizer = new VoiceRecognizer
            {
                SubscriptionKey = SeigyoConst.FindSeigyoMojiretsu("C0720", ""),
                Region = SeigyoConst.FindSeigyoMojiretsu("C0780", "japaneast")
            };
            // The countdown is started from RecordingStarted, so the limit is measured from the
            // moment recording actually begins, not from the button press.
            recognizer.Recognized += Recognizer_Recognized;
            recognizer.RecordingStarted += Recognizer_RecordingStarted;

            // 再生機器オブジェクト
            player = CrossSimpleAudioPlayer.Current;
            // PlaybackEnded sends the page through ExecuteStopAsync, which rewinds the clip and
            // returns the status to Stopped.
            player.PlaybackEnded += Player_PlaybackEnded;

            CanAudioAction = new ReactivePropertySlim<bool>(true)
                .AddTo(Disposable);

            AudioActionCommand = CanAudioAction
                .ToReactiveCommand()
                .WithSubscribe(() => ExecuteAudioAction())
                .AddTo(Disposable);

            // Read once when the view model is built; later changes to the driver are not
            // reflected.
            DriverName = new ReactivePropertySlim<string>(tenkoManager.ProcessData.Driver.Name)
                .AddTo(Disposable);

            Biko = new ReactivePropertySlim<string>(string.Empty)
                .AddTo(Disposable);

            // An AsyncReactiveCommand cannot execute again while the previous run is still in
            // progress, so repeated taps on Next during the save and navigation do not run it
            // twice.
            NextCommand = new AsyncReactiveCommand().AddTo(Disposable);
            NextCommand.Subscribe(async () => await OnButtonNext());

            CurrentStatus = new ReactivePropertySlim<AudioButtonStaus>(AudioButtonStaus.Stopped)
                .AddTo(Disposable);
            FileExists = new ReactivePropertySlim<bool>(false)
                .AddTo(Disposable);
            StatusText = new ReactivePropertySlim<string>("停止中")
                .AddTo(Disposable);
            // Shows the full limit until the first tick of a recording.
            CountdownText = new ReactivePropertySlim<string>(driveStatusTime.ToString())
                .AddTo(Disposable);

            PlayTime = new ReactivePropertySlim<string>(string.Empty)
                .AddTo(Disposable);
            IsVisiblePlayTime = new ReactivePropertySlim<bool>(true)
                .AddTo(Disposable);
            CanDelete = new ReactivePropertySlim<bool>(false)
                .AddTo(Disposable);
            // Enabled only through CanDelete, which OnStatusChanged clears while recording or
            // playing.
            DeleteCommand = CanDelete
                .ToReactiveCommand()
                .WithSubscribe(() => ExecuteDelete())
                .AddTo(Disposable);
            CanEditText = new ReactivePropertySlim<bool>(true)
                .AddTo(Disposable);
        }

        /// <summary>
        /// 音声録音と音声認識の状態
        /// </summary>
        public ReactivePropertySlim<AudioButtonStaus> CurrentStatus { get; }

        /// <summary>
        /// 音声データ存在フラグ
        /// </summary>
        public ReactivePropertySlim<bool> FileExists { get; }

        /// <summary>
        /// 状態表示テキスト
        /// </summary>
        public ReactivePropertySlim<string> StatusText { get; }

        /// <summary>
        /// カウントダウンテキスト
        /// </summary>
        public ReactivePropertySlim<string> CountdownText { get; }

        /// <summary>
        /// 再生テキスト
        /// </summary>
        public ReactivePropertySlim<string> PlayTime { get; }

        /// <summary>
        /// 再生テキスト表示フラグ
        /// </summary>
        public ReactivePropertySlim<bool> IsVisiblePlayTime { get; }

        /// <summary>
        /// 削除ボタンコマンド
        /// </summary>
        public ReactiveCommand DeleteCommand { get; }

        /// <summary>
        /// テキスト編集可
        /// </summary>
        public ReactivePropertySlim<bool> CanEditText { get; }

        /// <summary>
        /// ドライバー名
        /// </summary>
        public ReactivePropertySlim<string> DriverName { get; }

        /// <summary>
        /// 備考
        /// </summary>
        public ReactivePropertySlim<string> Biko { get; }

        /// <summary>
        /// NEXTボタンコマンド
        /// </summary>
        public AsyncReactiveCommand NextCommand { get; }

        /// <summary>
        /// AUDIOボタンコマンド
        /// </summary>
        public ReactiveCommand AudioActionCommand { get; }

        /// <summary>
        /// AUDIOボタン使用可
        /// </summary>
        public ReactivePropertySlim<bool> CanAudioAction { get; }

        /// <summary>
        /// 削除ボタン使用可
        /// </summary>
        private ReactivePropertySlim<bool> CanDelete { get; }

        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 画面遷移後シーケンス
        /// </summary>
        /// <param name="parameters"></param>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Restores the text and recording saved by an earlier visit, so returning to this page
            // shows the previous input.
            var message = TenkoManager.ProcessData.DrivingStatus;

            Biko.Value = message.Message;

            if (File.Exists(message.RecordingLocalFilePath))
            {
                // fileName is set before loading, so it stays set even if loading fails below.
                fileName = message.RecordingLocalFilePath;

                try
                {                    
                    // The whole file is read into memory and handed to the player; the
                    // MemoryStream is disposed right after Load.
                    using (var stream = new MemoryStream(File.ReadAllBytes(fileName)))
                    {
                        player.Load(stream);
                    }

                    PlayTime.Value = player.GetPlayTime();

                    CanDelete.Value = File.Exists(fileName);
                    FileExists.Value = true;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "音声ファイルオープン失敗");
                    // On failure FileExists and CanDelete keep their earlier values, and the error
                    // is logged and shown.
                    await UserDialogs.Instance.AlertAsync("音声ファイルを開くことができませんでした。", "エラー", "OK");
                }
            }
            else
            {
                // With no saved file, PlayTime is still taken from the player, which is a shared
                // instance.
                PlayTime.Value = player.GetPlayTime();

                CanDelete.Value = false;
                FileExists.Value = false;
            }

            // The spoken guidance plays after the page state has been set up.
            await MessageSpeaker.SpeakAsync("I4533");
        }

        /// <summary>
        /// 画面遷移前シーケンス
        /// </summary>
        /// <param name="parameters"></param>
        public override async void OnNavigatedFrom(INavigationParameters parameters)
        {
            try
            {
                // Leaving the page ends any recording or playback; exceptions are swallowed
                // because this is an async void method.
                await ExecuteStopAsync();
            }
            catch
            {
                ;   // 無視
            }
        }

        /// <summary>
        /// アプリケーション再開シーケンス
        /// </summary>
        public void OnResume()
        {           
        }

        /// <summary>
        /// アプリケーション休止シーケンス
        /// </summary>
        public async void OnSleep()
        {
            try
            {
                // Same stop as on leaving the page, so recording does not go on while the app
                // sleeps.
                await ExecuteStopAsync();
            }
            catch
            {
                ;   // 無視
            }
        }

        /// <summary>
        /// NEXTボタンイベント
        /// </summary>
        /// <returns></returns>
        private async Task OnButtonNext()
        {
            // The loading overlay is hidden in the finally block below.
            UserDialogs.Instance.ShowLoading("Loading");
            try
            {
                // Stopping first finalizes an active recording, so fileName points at the
                // recognizer's file before it is saved.
                await ExecuteStopAsync();

                // fileName is null until something has been recorded or restored, so it is mapped
                // to an empty string here.
                var file = fileName ?? string.Empty;

                // 入力内容を保持する
                var drivingStatus = TenkoManager.ProcessData.DrivingStatus;
                drivingStatus.Message = Biko.Value ?? string.Empty;
                if (File.Exists(file))
                {
                    var dir = Path.GetDirectoryName(file);
                    // The recording is given a fixed name built from
                    // ActivityIds.DrivingStatusEntry in the same directory. A file restored from
                    // an earlier visit already has that name and is not moved.
                    var newFile = Path.Combine(dir, $"{ActivityIds.DrivingStatusEntry}.wav");
                    // File.Move in .NET Standard 2.0 throws if the target exists, so any earlier file
                    // under the target name is deleted first. A recording kept from an earlier visit
                    // already has that name.
                    if (file != newFile)
                    {
                        if (File.Exists(newFile))
                        {
                            File.Delete(newFile);
                        }
                        File.Move(file, newFile);
                    }
                    // Only the local path is kept; RecordingFilePath is cleared in both branches.
                    drivingStatus.RecordingFilePath = string.Empty;
                    drivingStatus.RecordingLocalFilePath = newFile;
                }
                else
                {
                    drivingStatus.RecordingFilePath = string.Empty;
                    drivingStatus.RecordingLocalFilePath = string.Empty;
                }
                TenkoManager.ProcessData.DrivingStatus = drivingStatus;

                var activityManger = TenkoManager.ActivityManager;
                // 運行状況項目終了
                activityManger.GetActivity(ActivityIds.DrivingStatusEntry).Finished = true;

                // 次のアクティビティを取得
                var nextActivity = activityManger.GetNextActivityTopView();

                // 画面遷移
                await NavigationService.NavigateAsync("/MainPage/NavigationPage/" + nextActivity);
            }
            finally
            {
                // The loading dialog is hidden after navigation completes or if any step fails.
                UserDialogs.Instance.HideLoading();
            }
        }

        /// <summary>
        /// AUDIOボタンイベント
        /// </summary>
        private async void ExecuteAudioAction()
        {
            // One button toggles between actions. When Stopped, it plays if fileName is set and
            // otherwise starts a new recording. When Recording or Playing, it stops. After a
            // delete clears fileName, the next press records again.
            if (CurrentStatus.Value == AudioButtonStaus.Stopped)
            {
                if (!string.IsNullOrEmpty(fileName))
                {
                    // 音声データ存在時は再生

                    ExecutePlay();                    
                }
                else
                {
                    // 音声データ非存在時は音声録音，音声認識開始

                    await ExecuteRecordAsync();
                }
            }
            else if (CurrentStatus.Value == AudioButtonStaus.Recording || CurrentStatus.Value == AudioButtonStaus.Playing)
            {
                await ExecuteStopAsync();
            }
        }

        /// <summary>
        /// 音声録音，音声認識処理
        /// </summary>
        /// <returns></returns>
        private async Task ExecuteRecordAsync()
        {
            // Reset on each recording so a new one gets the full limit; it starts only when the
            // recognizer reports RecordingStarted.
            countDownTimer.Reset();

            // OnStatusChanged posts its update to the main thread, so CurrentStatus changes when
            // that runs, not on return.
            OnStatusChanged(AudioButtonStaus.Recording);

            try
            {
                // 音声認識処理開始
                await recognizer.StartRecognitionAsync();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "音声録音,音声認識 開始失敗");
                // After a start failure the status stays Recording, so the next press goes through
                // ExecuteStopAsync.
                await UserDialogs.Instance.AlertAsync(ex.Message, "エラー", "OK");
            }

        }

        /// <summary>
        /// 再生処理
        /// </summary>
        private void ExecutePlay()
        {
            OnStatusChanged(AudioButtonStaus.Playing);

            // The player is not reloaded here; it plays the clip loaded by OnNavigatedTo or
            // ExecuteStopAsync.
            player.Play();

            // player.Duration is in seconds, so the refresh timer runs for the clip's length; for
            // a 12.5 s clip that is a 12.5 s timer ticking every 250 ms.
            playRefreshTimer.SetTime(TimeSpan.FromSeconds(player.Duration));
            playRefreshTimer.Restart();
        }
        
        /// <summary>
        /// 再生完了イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Player_PlaybackEnded(object sender, EventArgs e)
        {
            try
            {
                // The end of playback goes through the same stop path as the button; exceptions
                // are swallowed because the handler is async void.
                await ExecuteStopAsync();
            }
            catch
            {
                ;   // 無視
            }
        }

        /// <summary>
        /// 再生位置更新タイマーイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlayRefreshTimer_TimeChanged(object sender, EventArgs e)
        {
            PlayTime.Value = player.GetPlayTime();
        }

        /// <summary>
        /// 停止処理
        /// </summary>
        /// <returns></returns>
        private async Task ExecuteStopAsync()
        {
            // Branches on the status it finds. If already Stopped, only OnStatusChanged(Stopped)
            // runs, which refreshes CanDelete and the status text.
            if (CurrentStatus.Value == AudioButtonStaus.Recording)
            {
                // The countdown is stopped before awaiting the recognizer, whether the stop came
                // from the button or the timer.
                countDownTimer.Stop();
                // 録音中
                try
                {
                    // 音声認識処理終了
                    await recognizer.StopRecognitionAsync();
                    
                    // The recognizer's file path replaces whatever fileName held before.
                    fileName = recognizer.FileName;
                    FileExists.Value = File.Exists(fileName);
                    
                    if (FileExists.Value)
                    {                        
                        using (var stream = new MemoryStream(File.ReadAllBytes(fileName)))
                        {
                            try
                            {
                                player.Load(stream);
                                PlayTime.Value = player.GetPlayTime();
                            }
                            catch (Exception ex)
                            {
                                // A load failure is only logged; FileExists stays true, so the
                                // button will still try to play.
                                Logger.Error(ex, "再生読み込み失敗");
                            }
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // A failed stop is only logged, and the status still returns to Stopped below.
                    Logger.Error(ex, "音声録音,音声認識 停止失敗");
                }
            }
            else if (CurrentStatus.Value == AudioButtonStaus.Playing)
            {
                // 再生中

                playRefreshTimer.Stop();
                
                player.Stop();
                // Rewinding to 0 makes the next play start from the beginning and resets the shown
                // position.
                player.Seek(0);
                
                PlayTime.Value = player.GetPlayTime();
            }

            // Every branch ends in Stopped, including after logged failures.
            OnStatusChanged(AudioButtonStaus.Stopped);
        }

        
        /// <summary>
        /// 音声録音，音声認識時残り時間変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CountDownTimer_TimeChanged(object sender, EventArgs e)
        {
            // Updates on every 100 ms tick of the countdown timer.
            CountdownText.Value = countDownTimer.TimeLeftSecStr;
        }

        /// <summary>
        /// 音声録音，音声認識時間経過時発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CountDownTimer_CountDownFinished(object sender, EventArgs e)
        {
            try
            {
                // When time runs out, the recording is stopped the same way as a button press.
                await ExecuteStopAsync();
            }
            catch (Exception)
            {
                ;   // 無視
            }
        }

        /// <summary>
        /// 音声ファイル削除処理
        /// </summary>
        private async void ExecuteDelete()
        {
            // Disabled first so a second tap can't open another dialog; it is set again from the
            // file's existence at the end.
            CanDelete.Value = false;

            if (File.Exists(fileName))
            {
                // Confirming clears both the recording and the remark text.
                if (await UserDialogs.Instance.ConfirmAsync("録音データとテキストを削除しますか？", "確認", "はい", "いいえ"))
                {
                    try
                    {
                        // Checked again because the file could have changed while the dialog was
                        // open.
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);

                            fileName = string.Empty;
                        }

                        Biko.Value = string.Empty;

                        FileExists.Value = false;
                        CanDelete.Value = false;
                        // The player is not unloaded, so the zero time text is set directly
                        // instead of being read from it.
                        PlayTime.Value = "00:00 / 00:00";

                        OnStatusChanged(AudioButtonStaus.Stopped);
                    }
                    catch (Exception)
                    {
                        // If File.Delete throws, fileName keeps its path and the check below
                        // enables Delete again.
                        ;   // 無視
                    }

                }

                // Runs whether the user confirmed or not, so Delete is enabled again only if the
                // file still exists.
                CanDelete.Value = File.Exists(fileName);
            }
        }

        /// <summary>
        /// 録音，音声認識の状態変更発生時処理
        /// </summary>
        /// <param name="status"></param>
        private void OnStatusChanged(AudioButtonStaus status)
        {
            // The updates are posted to the main thread, so this can be called from event
            // handlers; they take effect later, in one action.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (status == AudioButtonStaus.Stopped)
                {
                    // Delete is allowed only when fileName points at an existing file, and the
                    // text can be edited again.
                    CanDelete.Value = File.Exists(fileName);
                    StatusText.Value = "停止中";
                    IsVisiblePlayTime.Value = true;
                    CanEditText.Value = true;
                }
                else if (status == AudioButtonStaus.Recording)
                {
                    CanDelete.Value = false;
                    StatusText.Value = "録音中";
                    // While recording, the play time is hidden and the text is locked, because
                    // recognized phrases are being appended to it.
                    IsVisiblePlayTime.Value = false;
                    CanEditText.Value = false;
                }
                else if (status == AudioButtonStaus.Playing)
                {
                    CanDelete.Value = false;
                    StatusText.Value = "再生中";
                    IsVisiblePlayTime.Value = true;
                    CanEditText.Value = true;
                }

                // CurrentStatus is set last, in the same posted action, after the properties that
                // depend on it.
                CurrentStatus.Value = status;
            });

        }

        /// <summary>
        /// 音声認識処理からの発話認識完了イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Recognizer_Recognized(object sender, RecognizedEventArgs e)
        {            
            // Each phrase is appended with no separator: "A" followed by "B" gives "AB", added
            // after any text typed earlier.
            Biko.Value += e.RecognizedText;
        }

        /// <summary>
        /// 音声認識処理からの音声録音開始通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Recognizer_RecordingStarted(object sender, EventArgs e)
        {
            // This is the only place the countdown starts, so the limit begins when audio capture
            // begins.
            countDownTimer.Start();
        }
    }
}
