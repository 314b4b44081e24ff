/*
 * A ContentView that exposes four bindable properties for its XAML to bind to: the text, the
 * image, the question and the answer command. All of them default to null and bind one-way. The
 * code-behind has no logic beyond loading the XAML, so all display and button behaviour comes from
 * the markup.
 */
using System.Windows.Input;
using BeltaRix.MobileTenko.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.WorkContact
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionView : ContentView
    {
        /// <summary>
        /// The property names are plain strings. They must stay equal to the CLR property names
        /// Message, ImageSource, Question and Command, or bindings from outside will not reach
        /// these properties.
        /// </summary>
        public static readonly BindableProperty MessageProperty = BindableProperty.Create(
            propertyName: "Message",
            returnType: typeof(string),
            declaringType: typeof(QuestionView),
            defaultValue: default(string),
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// With the default null, no image is set, so the view shows only what the other properties
        /// supply.
        /// </summary>
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(
            propertyName: "ImageSource",
            returnType: typeof(ImageSource),
            declaringType: typeof(QuestionView),
            defaultValue: default(ImageSource),
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// The value is a Question model object rather than text, so the XAML can bind to its
        /// members.
        /// </summary>
        public static readonly BindableProperty QuestionProperty = BindableProperty.Create(
            propertyName: "Question",
            returnType: typeof(Question),
            declaringType: typeof(QuestionView),
            defaultValue: default(Question),
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// 回答ボタン押下時のコマンド(パラメータは回答内容)
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            propertyName: "Command",
            returnType: typeof(ICommand),
            declaringType: typeof(QuestionView),
            defaultValue: default(ICommand),
            defaultBindingMode: BindingMode.OneWay);

        public QuestionView()
        {
            // Loads the compiled XAML, which holds the layout and the bindings to these
            // properties.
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
        /// 設問
        /// </summary>
        public Question Question
        {
            // Like the other wrappers, this only reads and writes the bindable property, so a
            // value set in code and a value set by a binding behave the same.
            get { return (Question)GetValue(QuestionProperty); }
            set { SetValue(QuestionProperty, value); }
        }

        /// <summary>
        /// 回答ボタン押下時のコマンド
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
    }
}
