/*
 * Shows a CameraPreview Xamarin.Forms element on Android by using this FrameLayout as the
 * container of a CameraFragment. Assigning Element, either directly or through SetElement, runs
 * OnElementChanged. That method unhooks the previous element, points the new element's TakePhoto
 * and Hide delegates at this renderer and replaces the hosted fragment through the fragment
 * manager. After that, property changes are forwarded to ElementPropertyChanged, and a Width
 * change restarts the fragment. MeasureExactly sizes the view to the element's own width and
 * height, and Dispose releases the fragment, tracker and inner renderer and detaches the element.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.Fragment.App;
using BeltaRix.MobileTenko.Controls;
using BeltaRix.MobileTenko.Droid.Camera;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.FastRenderers;
using FrameLayout = Android.Widget.FrameLayout;

[assembly: ExportRenderer(typeof(CameraPreview), typeof(CameraPreviewRenderer))]

namespace BeltaRix.MobileTenko.Droid.Camera
{
    /// <summary>
    /// カメラプレビューポイントレンダラー
    /// </summary>
    public class CameraPreviewRenderer : FrameLayout, IVisualElementRenderer, IRegisterable, IViewRenderer
    {
        /// <summary>
        /// Holds the view's original LabelFor, captured by the first SetLabelFor call so that a
        /// later null id can restore it.
        /// </summary>
        private int? defaultLabelFor;

        /// <summary>
        /// Set by the first Dispose, so later calls return at once.
        /// </summary>
        private bool disposed;

        private CameraPreview element;

        private VisualElementTracker visualElementTracker;

        private VisualElementRenderer visualElementRenderer;

        private FragmentManager fragmentManager;

        /// <summary>
        /// The fragment currently hosted in this view, replaced whenever the element changes and
        /// disposed with the old element or with the renderer.
        /// </summary>
        private CameraFragment cameraFragment;

        public CameraPreviewRenderer(Context context) : base(context)
        {
            visualElementRenderer = new VisualElementRenderer(this);
        }

        /// <summary>
        /// フラグメントマネージャーを取得する
        /// </summary>
        public FragmentManager FragmentManager
        {
            // Resolved from the context on first access and cached in the field after that.
            get { return fragmentManager ?? (fragmentManager = Context.GetFragmentManager()); }
        }

        /// <summary>
        /// ビジュアルエレメントトラッカーを取得する
        /// </summary>
        public VisualElementTracker Tracker
        {
            get { return visualElementTracker; }
        }

        /// <summary>
        /// 親のビューグループを取得する。本プログラムではnullを返す
        /// </summary>
        public ViewGroup ViewGroup
        {
            get { return null; }
        }

        /// <summary>
        /// ビューを取得する
        /// </summary>
        public global::Android.Views.View View
        {
            get { return this; }
        }

        /// <summary>
        /// Exposes the typed element through the untyped interface member.
        /// </summary>
        VisualElement IVisualElementRenderer.Element
        {
            get { return Element; }
        }

        /// <summary>
        /// カメラプレビューポイントを取得・設定する
        /// </summary>
        public CameraPreview Element
        {
            get { return element; }
            set
            {
                // Assigning the same instance again is ignored, so the fragment is not rebuilt.
                if (element == value)
                    return;

                var oldElement = element;
                element = value;
                OnElementChanged(new ElementChangedEventArgs<CameraPreview>(oldElement, element));
            }
        }

        public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

        public event EventHandler<PropertyChangedEventArgs> ElementPropertyChanged;

        /// <summary>
        /// 写真を撮る
        /// </summary>
        public void TakePhoto()
        {
            cameraFragment.TakePicture();
        }

        /// <summary>
        /// フラグメントを非表示にする
        /// </summary>
        public void Hide()
        {
            // No transaction is started while no fragment exists.
            if (cameraFragment != null)
                FragmentManager.BeginTransaction().Hide(cameraFragment).Commit();
        }

        /// <summary>
        /// イメージビューコントロールを厳密に計測する
        /// </summary>
        public void MeasureExactly()
        {
            MeasureExactly(this, Element, Context);
        }

        /// <summary>
        /// ビューグループから希望サイズを取得
        /// </summary>
        /// <param name="widthConstraint">横制約（画素）</param>
        /// <param name="heightConstraint">縦制約（画素）</param>
        /// <returns>Xamarin.Forms用のsizeRequest型のインスタンス</returns>
        public SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint)
        {
            Measure(widthConstraint, heightConstraint);
            // The measured size becomes the request, and the minimum is 20 units on each side
            // converted to pixels for this context's density.
            return new SizeRequest(new Size(MeasuredWidth, MeasuredHeight), new Size(Context.ToPixels(20), Context.ToPixels(20)));
        }

        /// <summary>
        /// カメラプレビューポイントをセット
        /// </summary>
        /// <param name="element">Xamarin.Forms用のVisualElement（エレメント）型のインスタンス</param>
        public void SetElement(VisualElement element)
        {
            var cameraPreview = element as CameraPreview;

            if (cameraPreview == null)
            {
                throw new ArgumentException(@"element must be of type CameraPreview");
            }

            // The tracker is created once and kept across element changes until Dispose releases
            // it.
            if (visualElementTracker == null)
            {
                visualElementTracker = new VisualElementTracker(this);
            }

            Element = cameraPreview;
        }

        /// <summary>
        /// ラベルのFor属性をセット
        /// </summary>
        /// <param name="id">指定したID</param>
        public void SetLabelFor(int? id)
        {
            if (defaultLabelFor == null)
            {
                defaultLabelFor = this.LabelFor;
            }

            // A null id restores the saved original value.
            this.LabelFor = (int)(id ?? defaultLabelFor);
        }

        /// <summary>
        /// レイアウトを更新する
        /// </summary>
        public void UpdateLayout()
        {
            visualElementTracker?.UpdateLayout();
        }

        /// <summary>
        /// エレメントが変更したときの処理
        /// </summary>
        /// <param name="e">エレメントチェンジイベントアーギュメント型のインスタンス</param>
        protected virtual void OnElementChanged(ElementChangedEventArgs<CameraPreview> e)
        {
            CameraFragment fragment = null;
            // The old element's handler is removed and its fragment disposed before any new
            // fragment is made.
            if (e.OldElement != null)
            {
                e.OldElement.PropertyChanged -= OnElementPropertyChanged;
                cameraFragment.Dispose();
            }

            if (e.NewElement != null)
            {
                // The view needs an id because the fragment transaction below uses that id as the
                // container.
                this.EnsureId();

                e.NewElement.PropertyChanged += OnElementPropertyChanged;
                // The element's TakePhoto and Hide delegates are pointed at this renderer, so
                // calls from shared code reach the hosted fragment.
                e.NewElement.TakePhoto = () => TakePhoto();
                e.NewElement.Hide = () => Hide();
                this.SetElevation(e.NewElement);

                fragment = new CameraFragment { Element = e.NewElement };
            }
            // Replaces the hosted fragment under the tag "camera" and stores it in the field in
            // the same step, so the field becomes null when there is no new element.
            FragmentManager.BeginTransaction().Replace(Id, cameraFragment = fragment, "camera").Commit();

            ElementChanged?.Invoke(this, new VisualElementChangedEventArgs(e.OldElement, e.NewElement));
        }

        /// <summary>
        /// 後始末する
        /// </summary>
        /// <param name="disposing">CLRが破棄に着手したことを通知する</param>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;

            // The fragment is disposed whether or not disposing is true, while the managed cleanup
            // below runs only for an explicit dispose.
            cameraFragment?.Dispose();
            disposed = true;

            if (disposing)
            {
                SetOnClickListener(null);
                SetOnTouchListener(null);

                if (visualElementTracker != null)
                {
                    visualElementTracker.Dispose();
                    visualElementTracker = null;
                }

                if (visualElementRenderer != null)
                {
                    visualElementRenderer.Dispose();
                    visualElementRenderer = null;
                }

                if (Element != null)
                {
                    Element.PropertyChanged -= OnElementPropertyChanged;

                    // The element's renderer registration is cleared only while it still points at
                    // this instance, so a newer renderer for the same element is left alone.
                    if (Platform.GetRenderer(Element) == this)
                    {
                        Platform.SetRenderer(Element, null);
                    }
                }
            }
            base.Dispose(disposing);
        }

        private static void MeasureExactly(global::Android.Views.View control, VisualElement element, Context context)
        {
            if (control == null || element == null)
                return;

            var width = element.Width;
            var height = element.Height;
            // A zero or negative width or height leaves the view unmeasured.
            if (width <= 0 || height <= 0)
                return;

            int widthMeasureSpec;
            int heightMeasureSpec;

            // Units are converted to pixels by the screen density, and the cast drops the
            // fraction: 100 units at density 2.625 gives 262.5, stored as 262.
            var widthInPxRounded = (int)context.ToPixels(width);
            var heightInPxRounded = (int)context.ToPixels(height);

            widthMeasureSpec = MeasureSpecFactory.MakeMeasureSpec(widthInPxRounded, MeasureSpecMode.Exactly);
            heightMeasureSpec = MeasureSpecFactory.MakeMeasureSpec(heightInPxRounded, MeasureSpecMode.Exactly);

            control.Measure(widthMeasureSpec, heightMeasureSpec);
        }

        private void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Listeners get the change first, and only a Width change then restarts the camera
            // fragment.
            ElementPropertyChanged?.Invoke(this, e);

            switch (e.PropertyName)
            {
                case "Width":
                    cameraFragment.Restart();
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Builds Android measure specs, in which the top two bits hold the mode and the low 30
        /// bits hold the size.
        /// </summary>
        private static class MeasureSpecFactory
        {
            public static int GetSize(int measureSpec)
            {
                // Keeps the low 30 bits, so a spec of 0x40000000 + 262 gives back 262.
                return measureSpec & 0x3fffffff;
            }

            public static int MakeMeasureSpec(int size, MeasureSpecMode mode)
            {
                // Adding works because the size fits in the low 30 bits and the mode sits above
                // them: Exactly with 262 pixels gives 0x40000000 + 262.
                return size + (int)mode;
            }
        }
    }
}
