/*
 * Lets the user choose between the front and rear camera in a dialog. When the dialog opens, it
 * reads the current camera option from the dialog parameters and checks the matching flag.
 * Pressing OK closes the dialog and returns the chosen option under the same parameter key.
 */
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Enums;
using Prism.Services.Dialogs;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;

namespace BeltaRix.MobileTenko.Dialogs
{
    public class CameraSelectDialogViewModel : DialogViewModelBase
    {
        public CameraSelectDialogViewModel()
        {
            Title = "カメラ";

            // Both flags start false, so only OnDialogOpened decides which one is checked at
            // first.
            IsCheckedFront = new ReactivePropertySlim<bool>(false)
                .AddTo(Disposable);
            IsCheckedRear = new ReactivePropertySlim<bool>(false)
                .AddTo(Disposable);

            OkCommand = new ReactiveCommand().AddTo(Disposable);
            OkCommand.Subscribe(() => { OnOkTapped(); });
        }

        public override event Action<IDialogParameters> RequestClose;
        public ReactivePropertySlim<bool> IsCheckedFront { get; }
        public ReactivePropertySlim<bool> IsCheckedRear { get; }
        public ReactiveCommand OkCommand { get; }

        public override void OnDialogOpened(IDialogParameters parameters)
        {
            base.OnDialogOpened(parameters);

            // The key is the name of SystemConfig.Switching, the same key OnOkTapped
            // writes back, so opener and result share one parameter name.
            var switching = parameters.GetValue<CameraOptions>(nameof(SystemConfig.Switching));

            // Any value other than Front checks Rear, so exactly one flag is set on open.
            if (switching == CameraOptions.Front)
            {
                IsCheckedFront.Value = true;
            }
            else
            {
                IsCheckedRear.Value = true;
            }
        }

        void OnOkTapped()
        {
            // Rear is returned whenever the front flag is false, even if neither flag is checked.
            var option = IsCheckedFront.Value ? CameraOptions.Front : CameraOptions.Rear;
            RequestClose(new DialogParameters
            {
                { nameof(SystemConfig.Switching), option },
            });
        }
    }
}
