/*
 * Lets the user pick a video call frame rate and resolution from three options each, showing the
 * saved values when the dialog opens and saving the new ones on OK. The constructor builds the
 * option lists and reactive members. OnDialogOpened preselects the entries that match
 * SystemConfig. OkCommand runs OnOkTapped, which writes both keys back to SystemConfig and closes
 * the dialog. Properties and the command are registered with the base class's Disposable
 * collection.
 */
using System;
using System.Collections.Generic;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using Prism.Services.Dialogs;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BeltaRix.MobileTenko.Dialogs
{
    public class VideoSettingDialogViewModel : DialogViewModelBase
    {
        public VideoSettingDialogViewModel()
        {
            Title = "ビデオ通話";
            // Each option pairs an enum value with its GetDescription text for display; the Low,
            // Normal, High order is what the index-1 fallback in OnDialogOpened relies on.
            VideoFrameRates = new List<KeyValuePair<VideoFrameRate, string>>()
            {
                new KeyValuePair<VideoFrameRate, string>(VideoFrameRate.Low, VideoFrameRate.Low.GetDescription()),
                new KeyValuePair<VideoFrameRate, string>(VideoFrameRate.Normal, VideoFrameRate.Normal.GetDescription()),
                new KeyValuePair<VideoFrameRate, string>(VideoFrameRate.High, VideoFrameRate.High.GetDescription())
            };

            VideoResolutions = new List<KeyValuePair<VideoResolution, string>>()
            {
                new KeyValuePair<VideoResolution, string>(VideoResolution.Low, VideoResolution.Low.GetDescription()),
                new KeyValuePair<VideoResolution, string>(VideoResolution.Normal, VideoResolution.Normal.GetDescription()),
                new KeyValuePair<VideoResolution, string>(VideoResolution.High, VideoResolution.High.GetDescription())
            };

            // Both selections hold default(KeyValuePair) until OnDialogOpened assigns an entry
            // from the lists.
            SelectedFrameRate = new ReactivePropertySlim<KeyValuePair<VideoFrameRate, string>>().AddTo(Disposable);
            SelectedResolution = new ReactivePropertySlim<KeyValuePair<VideoResolution, string>>().AddTo(Disposable);
            OkCommand = new ReactiveCommand().AddTo(Disposable);

            // The parameterless ReactiveCommand has no can-execute source, so OK stays enabled
            // whenever the dialog is shown.
            OkCommand.Subscribe(() => OnOkTapped());
        }

        public override event Action<IDialogParameters> RequestClose;

        public List<KeyValuePair<VideoFrameRate, string>> VideoFrameRates { get; }

        public List<KeyValuePair<VideoResolution, string>> VideoResolutions { get; }

        public ReactivePropertySlim<KeyValuePair<VideoFrameRate, string>> SelectedFrameRate { get; }

        public ReactivePropertySlim<KeyValuePair<VideoResolution, string>> SelectedResolution { get; }

        public ReactiveCommand OkCommand { get; }

        public override void OnDialogOpened(IDialogParameters parameters)
        {
            // The match is on the key only; for example, a saved FrameRate of High gives index 2
            // and selects the High entry.
            var frameRateIndex = VideoFrameRates.FindIndex(x => x.Key == SystemConfig.FrameRate);
            if (frameRateIndex != -1)
            {
                SelectedFrameRate.Value = VideoFrameRates[frameRateIndex];
            }
            else
            {
                // Index 1 is the middle entry (Normal), used when the saved frame rate matches none
                // of the three options; this relies on the list keeping exactly three entries in
                // Low, Normal, High order.
                SelectedFrameRate.Value = VideoFrameRates[1];
            }

            var resolutionIndex = VideoResolutions.FindIndex(x => x.Key == SystemConfig.Resolution);
            if (resolutionIndex != -1)
            {
                SelectedResolution.Value = VideoResolutions[resolutionIndex];
            }
            else
            {
                // Same middle-option fallback as the frame rate: index 1 is Normal only while the
                // list order above is kept.
                SelectedResolution.Value = VideoResolutions[1];
            }
        }

        private void OnOkTapped()
        {
            // Both settings are stored before RequestClose is raised, so whoever handles the close
            // already sees the new values.
            SystemConfig.FrameRate = SelectedFrameRate.Value.Key;
            SystemConfig.Resolution = SelectedResolution.Value.Key;
            // The OK path in OnOkTapped is the only place this class raises RequestClose, and it
            // passes "Result" set to "OK".
            RequestClose(new DialogParameters { { "Result", "OK" } });
        }
    }
}
