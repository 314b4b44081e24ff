// Stand-in for Prism's dialogs (Prism.Services.Dialogs): a registered dialog view is shown over the current page
// as a modal page, with its view model; closing it calls the caller's callback once.
using System;
using Prism.Common;
using Prism.Mvvm;
using Xamarin.Forms;

namespace Prism.Services.Dialogs
{
    public interface IDialogParameters : IParameters
    {
    }

    public class DialogParameters : ParametersBase, IDialogParameters
    {
    }

    public interface IDialogResult
    {
        IDialogParameters Parameters { get; }

        Exception Exception { get; }
    }

    public interface IDialogAware
    {
        event Action<IDialogParameters> RequestClose;

        bool CanCloseDialog();

        void OnDialogClosed();

        void OnDialogOpened(IDialogParameters parameters);
    }

    public interface IDialogService
    {
        void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult> callback);
    }

    /// <summary>How a dialog view is laid out over the page: its share of the page width, and whether a tap beside it closes it.</summary>
    public static class DialogLayout
    {
        /// <summary>
        /// This stub keeps only the width share and the background tap; Prism's DialogLayout also
        /// has a height share, layout bounds and mask settings.
        /// </summary>
        public static readonly BindableProperty RelativeWidthRequestProperty =
            BindableProperty.CreateAttached("RelativeWidthRequest", typeof(double?), typeof(DialogLayout), null);

        public static readonly BindableProperty CloseOnBackgroundTappedProperty =
            BindableProperty.CreateAttached("CloseOnBackgroundTapped", typeof(bool?), typeof(DialogLayout), null);

        public static double? GetRelativeWidthRequest(BindableObject view) => (double?)view.GetValue(RelativeWidthRequestProperty);

        public static void SetRelativeWidthRequest(BindableObject view, double? value) => view.SetValue(RelativeWidthRequestProperty, value);

        public static bool? GetCloseOnBackgroundTapped(BindableObject view) => (bool?)view.GetValue(CloseOnBackgroundTappedProperty);

        public static void SetCloseOnBackgroundTapped(BindableObject view, bool? value) => view.SetValue(CloseOnBackgroundTappedProperty, value);
    }

    public class DialogService : IDialogService
    {
        public async void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult> callback)
        {
            var navigation = Application.Current.MainPage?.Navigation;
            try
            {
                var view = (View)Activator.CreateInstance(ViewModelLocator.Views[name]);
                ViewModelLocator.SetAutowireViewModel(view, true);
                var dialog = (IDialogAware)view.BindingContext;
                var mask = new BoxView { Color = Color.FromRgba(0, 0, 0, 0.5) };
                var page = new ContentPage { BackgroundColor = Color.Transparent, Content = new Grid { Children = { mask, view } } };
                var ratio = DialogLayout.GetRelativeWidthRequest(view);
                if (ratio != null)
                {
                    view.HorizontalOptions = LayoutOptions.Center;
                    page.SizeChanged += (s, e) => view.WidthRequest = page.Width * ratio.Value;
                }

                var closed = false;
                async void Close(IDialogParameters result)
                {
                    if (closed || !dialog.CanCloseDialog())
                    {
                        return;
                    }

                    closed = true;
                    dialog.RequestClose -= Close;
                    await navigation.PopModalAsync(false);
                    dialog.OnDialogClosed();
                    callback?.Invoke(new DialogResult { Parameters = result ?? new DialogParameters() });
                }

                if (DialogLayout.GetCloseOnBackgroundTapped(view) == true)
                {
                    mask.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Close(null)) });
                }

                dialog.RequestClose += Close;
                dialog.OnDialogOpened(parameters ?? new DialogParameters());
                await navigation.PushModalAsync(page, false);
            }
            catch (Exception e)
            {
                callback?.Invoke(new DialogResult { Parameters = new DialogParameters(), Exception = e });
            }
        }

        private class DialogResult : IDialogResult
        {
            public IDialogParameters Parameters { get; set; }

            public Exception Exception { get; set; }
        }
    }
}
