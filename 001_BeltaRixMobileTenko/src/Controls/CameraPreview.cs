/*
 * A Xamarin.Forms view for a camera preview that exposes its lens, face detection and border
 * settings and its commands as bindable properties, so a page can set them from XAML or bindings.
 * The shutter and hide commands are built in the constructor and only forward to the TakePhoto and
 * Hide actions. Those actions stay null until assigned, and executing either command while its
 * action is null does nothing. Nothing in this class executes CapturedCommand; it only stores what
 * is bound to it.
 */
using BeltaRix.MobileTenko.Enums;
using Prism.Commands;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using static Xamarin.Forms.BindableProperty;
namespace BeltaRix.MobileTenko.Controls
{
    /// <summary>
    /// カメラプレビューを表示するコントロールです。
    /// </summary>
    public class CameraPreview : View
    {
        /// <summary>
        /// Bound from the page: its command decides what a shot does with the photo.
        /// </summary>
        public static readonly BindableProperty CapturedCommandProperty = Create("CapturedCommand", typeof(ICommand), typeof(CameraPreview), default, BindingMode.OneWay);
        /// <summary>
        /// Typed as DelegateCommand rather than ICommand, so the instance made in the constructor
        /// can be read back through the DelegateCommand cast in the getter; a OneWay binding on
        /// this property would replace that instance.
        /// </summary>
        public static readonly BindableProperty TakePhotoCommandProperty = Create("TakePhotoCommand", typeof(DelegateCommand), typeof(CameraPreview), default, BindingMode.OneWay);
        public static readonly BindableProperty HideCommandProperty = Create("HideCommand", typeof(ICommand), typeof(CameraPreview), default, BindingMode.OneWay);
        /// <summary>
        /// Defaults to CameraOptions.Front, so a preview with no Camera set or bound uses that
        /// lens.
        /// </summary>
        public static readonly BindableProperty CameraProperty = Create("Camera", typeof(CameraOptions), typeof(CameraPreview), CameraOptions.Front, BindingMode.OneWay);
        public static readonly BindableProperty EnableFaceDetectionProperty = Create("EnableFaceDetection", typeof(bool), typeof(bool), false, BindingMode.OneWay);
        public static readonly BindableProperty VisibleBorderProperty = Create("VisibleBorder", typeof(bool), typeof(bool), false, BindingMode.OneWay);

        public CameraPreview()
        {
            // The lambdas read TakePhoto and Hide when the command runs, not when it is built, so
            // actions assigned after construction still take effect.
            TakePhotoCommand = new DelegateCommand(() => TakePhoto?.Invoke());
            HideCommand = new DelegateCommand(() => Hide?.Invoke());
        }

        public Action TakePhoto { get; set; }

        public Action Hide { get; set; }

        /// <summary>
        /// 撮影ボタンのコマンド
        /// </summary>
        public DelegateCommand TakePhotoCommand
        {
            get { return (DelegateCommand)GetValue(TakePhotoCommandProperty); }
            set { SetValue(TakePhotoCommandProperty, value); }
        }

        /// <summary>
        /// 非表示ボタンのコマンド。
        /// </summary>
        public ICommand HideCommand
        {
            get { return (ICommand)GetValue(HideCommandProperty); }
            set { SetValue(HideCommandProperty, value); }
        }

        /// <summary>
        /// 撮影後処理の制御。
        /// </summary>
        public ICommand CapturedCommand
        {
            get { return (ICommand)GetValue(CapturedCommandProperty); }
            set { SetValue(CapturedCommandProperty, value); }
        }

        /// <summary>
        /// 使用するレンズ
        /// </summary>
        public CameraOptions Camera
        {
            get { return (CameraOptions)GetValue(CameraProperty); }
            set { SetValue(CameraProperty, value); }
        }

        /// <summary>
        /// 顔検出を有効にするか。
        /// </summary>
        public bool EnableFaceDetection
        {
            get { return (bool)GetValue(EnableFaceDetectionProperty); }
            set { SetValue(EnableFaceDetectionProperty, value); }
        }

        /// <summary>
        /// コンポーネントの枠を表示させるか。
        /// </summary>
        public bool VisibleBorder
        {
            get { return (bool)GetValue(VisibleBorderProperty); }
            set { SetValue(VisibleBorderProperty, value); }
        }
    }
}
