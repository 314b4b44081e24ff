/*
 * Shows a text message and an image above a confirm button, exposing the text, image, command and
 * command parameter as bindable properties. Message and ImageSource changes are pushed into the
 * XAML elements messageLabel and image through property-changed callbacks. Command and
 * CommandParameter have no callbacks; they are read only when the button is clicked.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace BeltaRix.MobileTenko.Views.WorkContact
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextAndImageView : ContentView
    {
        /// <summary>
        /// The callback casts with `as` and `?.`, so it calls OnMessagePropertyChanged only when
        /// the owner is a TextAndImageView and otherwise does nothing.
        /// </summary>
        public static readonly BindableProperty MessageProperty = BindableProperty.Create(
            propertyName: "Message",
            returnType: typeof(string),
            declaringType: typeof(TextAndImageView),
            defaultValue: default(string),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (b, o, n) => { (b as TextAndImageView)?.OnMessagePropertyChanged(o, n); });

        /// <summary>
        /// Same pattern as Message: changes are routed to OnImageSourcePropertyChanged on the
        /// owning view.
        /// </summary>
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(
            propertyName: "ImageSource",
            returnType: typeof(ImageSource),
            declaringType: typeof(TextAndImageView),
            defaultValue: default(ImageSource),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (b, o, n) => { (b as TextAndImageView)?.OnImageSourcePropertyChanged(o, n); });
        /// <summary>
        /// 確認ボタン押下時のコマンド
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            propertyName: "Command",
            returnType: typeof(ICommand),
            declaringType: typeof(TextAndImageView),
            defaultValue: default(ICommand),
            defaultBindingMode: BindingMode.OneWay);
        /// <summary>
        /// 確認ボタン押下時のコマンドのパラメータ
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(
            propertyName: "CommandParameter",
            returnType: typeof(object),
            declaringType: typeof(TextAndImageView),
            defaultValue: default(object),
            defaultBindingMode: BindingMode.OneWay);
        public TextAndImageView()
        {
            // Creates the named elements messageLabel and image that the change callbacks write
            // to.
            InitializeComponent();
        }
        /// <summary>
        /// 表示するテキスト
        /// </summary>
        public string Message
        {
            get { return (string)GetValue(MessageProperty); }
            set { SetValue(MessageProperty, value); }
        }

        /// <summary>
        /// 表示する画像ファイル
        /// </summary>
        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }
        /// <summary>
        /// 確認ボタン押下時のコマンド
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
        /// <summary>
        /// 確認ボタン押下時のコマンドのパラメータ
        /// </summary>
        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        void OnMessagePropertyChanged(object oldValue, object newValue)
        {
            // The pattern match fails on null, so setting Message from "A" to null leaves "A"
            // showing on the label.
            if (newValue is string message)
            {
                this.messageLabel.Text = message;
            }
        }

        void OnImageSourcePropertyChanged(object oldValue, object newValue)
        {
            // As with Message, a null new value is ignored and the previously shown image stays in
            // place.
            if (newValue is ImageSource image)
            {
                this.image.Source = image;
            }
        }

        private void ConfirmButton_Clicked(object sender, EventArgs e)
        {
            // Read once into a local so CanExecute and Execute act on the same command instance.
            var command = Command;
            // Nothing happens when no command is bound or CanExecute returns false; both calls
            // receive the same CommandParameter.
            if (command != null && command.CanExecute(CommandParameter))
            {
                command.Execute(CommandParameter);
            }
        }
    }
}
