/*
 * An AndroidX fragment that runs a Camera2 device for a CameraPreview element. On resume it starts
 * a background HandlerThread and opens the front or back camera that the element asks for, with
 * two ImageReaders: 1280×960 JPEG for stills and 640×480 YUV for frames. A still comes from
 * TakePicture or, when face detection is on, from the first frame with a detected face. It is
 * written to a temp JPEG, and the file path is passed to the element's CapturedCommand on the main
 * thread. cameraGeneration and identity checks make callbacks from a camera closed in the meantime
 * close what they got instead of keeping it.
 */
using Android.Content;
using Android.Graphics;
using Android.Hardware;
using Android.Hardware.Camera2;
using Android.Hardware.Camera2.Params;
using Android.Media;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using BeltaRix.MobileTenko.Controls;
using BeltaRix.MobileTenko.Droid.Camera.Listeners;
using BeltaRix.MobileTenko.Enums;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.IO;

namespace BeltaRix.MobileTenko.Droid.Camera
{
    /// <summary>
    /// カメラフラグメント
    /// </summary>
    public class CameraFragment : Fragment, ImageReader.IOnImageAvailableListener
    {
        // The UI thread only posts to the camera thread; the camera's state below is touched there alone.
        private HandlerThread backgroundThread;
        /// <summary>
        /// This is null while paused. TakePicture and Restart check it before they post.
        /// </summary>
        private Handler backgroundHandler;
        private CameraManager cameraManager;
        private OrientationListener orientationListener;
        /// <summary>
        /// The orientation listener's callback writes this, and CaptureStill reads it on the camera
        /// thread to rotate the JPEG.
        /// </summary>
        private int deviceDegree;
        /// <summary>
        /// Set by Dispose, so a later OnResume does nothing.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Each OpenCamera and each CloseCamera increases this. If a camera opened as generation 1
        /// and a close moved the count to 2 before OnOpened ran, OnOpened sees 1 ≠ 2 and closes
        /// that camera.
        /// </summary>
        private int cameraGeneration;
        private CameraDevice cameraDevice;
        private CameraCaptureSession captureSession;
        private ImageReader imageReader;
        private ImageReader previewReader;
        private int sensorOrientation;
        private bool isFront;
        /// <summary>
        /// Only ever set to true, so automatic face capture happens at most once for each fragment
        /// instance.
        /// </summary>
        private bool faceCaptured;

        /// <summary>
        /// カメラプレビューポイントを取得・設定する
        /// </summary>
        public CameraPreview Element { get; set; }

        public override void OnResume()
        {
            base.OnResume();
            if (disposed)
                return;

            // The camera manager and the orientation listener are created on the first resume,
            // when Context is available, and reused after that.
            if (orientationListener == null)
            {
                cameraManager = (CameraManager)Context.GetSystemService(Context.CameraService);
                orientationListener = new OrientationListener(Context, SensorDelay.Normal) { OnOrientationChangedAction = degree => deviceDegree = degree };
            }
            orientationListener.Enable();
            // The thread must start before StartCamera, which posts to backgroundHandler.
            StartBackgroundThread();
            StartCamera();
        }

        public override void OnPause()
        {
            orientationListener?.Disable();
            // This posts CloseCamera and waits for the thread to end, so the camera is released
            // before the pause finishes.
            StopBackgroundThread();
            base.OnPause();
        }

        /// <summary>
        /// 写真を撮る
        /// </summary>
        public void TakePicture()
        {
            // When paused, the handler is null and nothing happens. Before the session is
            // configured, CaptureStill returns without capturing.
            backgroundHandler?.Post(CaptureStill);
        }

        /// <summary>
        /// カメラを開き直す
        /// </summary>
        public void Restart()
        {
            if (backgroundHandler == null)
                return;

            // Both posts go to the same Looper, so the close runs before the reopen. StartCamera
            // reads the element again, so a change to Camera or EnableFaceDetection takes effect.
            backgroundHandler.Post(CloseCamera);
            StartCamera();
        }

        /// <summary>
        /// 撮影画像をJPEGファイルに保存し、撮影後処理のコマンドに渡す。プレビュー画像は捨てる
        /// </summary>
        public void OnImageAvailable(ImageReader reader)
        {
            // This ignores callbacks from readers that CloseCamera has already replaced. It runs
            // on the camera thread, because both listeners were set with backgroundHandler.
            if (reader != imageReader && reader != previewReader)
                return;

            // Frames must be acquired and closed even when they are thrown away. Each reader holds
            // at most 2 images and stops delivering new ones while they stay open.
            var image = reader.AcquireLatestImage();
            if (image == null || reader == previewReader)
            {
                image?.Close();
                return;
            }
            // A JPEG image has one plane, and its buffer holds the whole encoded file.
            var buffer = image.GetPlanes()[0].Buffer;
            var bytes = new byte[buffer.Remaining()];
            buffer.Get(bytes);
            image.Close();

            // A new Guid name gives each capture its own file in the temp folder.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            File.WriteAllBytes(path, bytes);
            // The command runs on the main thread. A null Element or command, or a false
            // CanExecute, means the path is not passed on.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                var command = Element?.CapturedCommand;
                if (command != null && command.CanExecute(path))
                    command.Execute(path);
            });
        }

        protected override void Dispose(bool disposing)
        {
            // The flag is set first so a resume that comes later does nothing. A second
            // StopBackgroundThread call returns early once the thread is null.
            disposed = true;
            orientationListener?.Disable();
            StopBackgroundThread();
            base.Dispose(disposing);
        }

        private void StartBackgroundThread()
        {
            backgroundThread = new HandlerThread("CameraBackground");
            backgroundThread.Start();
            backgroundHandler = new Handler(backgroundThread.Looper);
        }

        private void StopBackgroundThread()
        {
            if (backgroundThread == null)
                return;

            backgroundHandler.Post(CloseCamera);
            // CloseCamera was posted before QuitSafely, which still runs messages already due.
            // Join waits for it, so the camera is closed when this returns.
            backgroundThread.QuitSafely();
            backgroundThread.Join();
            backgroundThread = null;
            backgroundHandler = null;
        }

        private void StartCamera()
        {
            // The element is read on the UI thread.
            var facing = Element.Camera == CameraOptions.Front ? LensFacing.Front : LensFacing.Back;
            // Needs Element and backgroundHandler to be non-null. Both values are copied here, so
            // the camera thread never reads Element.
            var faceDetection = Element.EnableFaceDetection;
            backgroundHandler.Post(() => OpenCamera(facing, faceDetection));
        }

        private void OpenCamera(LensFacing facing, bool faceDetection)
        {
            // The first camera whose LensFacing matches is used. If none matches, nothing opens
            // and nothing reports it.
            foreach (var id in cameraManager.GetCameraIdList())
            {
                var characteristics = cameraManager.GetCameraCharacteristics(id);
                if (((Integer)characteristics.Get(CameraCharacteristics.LensFacing)).IntValue() != (int)facing)
                    continue;

                // Sensor orientation and lens facing are kept for the JPEG rotation in
                // CaptureStill.
                sensorOrientation = ((Integer)characteristics.Get(CameraCharacteristics.SensorOrientation)).IntValue();
                isFront = facing == LensFacing.Front;
                // The generation is taken before the open starts, and the callback keeps it for
                // the check in OnOpened.
                var generation = ++cameraGeneration;
                cameraManager.OpenCamera(id, new DeviceCallback(camera => OnOpened(generation, camera, faceDetection)), backgroundHandler);
                return;
            }
        }

        private void OnOpened(int generation, CameraDevice camera, bool faceDetection)
        {
            // A camera that opens after it was closed again is closed at once.
            if (generation != cameraGeneration)
            {
                camera.Close();
                return;
            }
            cameraDevice = camera;
            // Both readers report to this fragment on the camera thread. OnImageAvailable tells
            // them apart by reference.
            imageReader = ImageReader.NewInstance(1280, 960, ImageFormatType.Jpeg, 2);
            imageReader.SetOnImageAvailableListener(this, backgroundHandler);
            previewReader = ImageReader.NewInstance(640, 480, ImageFormatType.Yuv420888, 2);
            previewReader.SetOnImageAvailableListener(this, backgroundHandler);
            var outputs = new List<Surface> { imageReader.Surface, previewReader.Surface };
            // One session serves both surfaces. Its callback closes the session if this camera has
            // been replaced by then.
            camera.CreateCaptureSession(outputs, new SessionCallback(session => OnConfigured(camera, session, faceDetection)), backgroundHandler);
        }

        private void OnConfigured(CameraDevice camera, CameraCaptureSession session, bool faceDetection)
        {
            // A session of a camera closed meanwhile is closed too.
            if (camera != cameraDevice)
            {
                session.Close();
                return;
            }
            captureSession = session;
            // Without face detection, no repeating request runs, so the session only serves
            // stills.
            if (!faceDetection)
                return;

            // The repeating request sends frames only to the YUV reader, with simple face
            // detection turned on.
            var builder = camera.CreateCaptureRequest(CameraTemplate.Preview);
            builder.AddTarget(previewReader.Surface);
            builder.Set(CaptureRequest.StatisticsFaceDetectMode, Integer.ValueOf((int)StatisticsFaceDetectMode.Simple));
            var listener = new CaptureListener { OnCaptureCompletedAction = (s, request, result) => OnPreviewCompleted(s, result) };
            session.SetRepeatingRequest(builder.Build(), listener, backgroundHandler);
        }

        private void OnPreviewCompleted(CameraCaptureSession session, CaptureResult result)
        {
            // The faces come from each capture result's metadata. The preview frames themselves
            // are thrown away in OnImageAvailable.
            var faces = result.Get(CaptureResult.StatisticsFaces)?.ToArray<Face>();
            // This skips results after the first capture, results from a session that has since
            // been replaced, and frames with no face.
            if (faceCaptured || session != captureSession || faces == null || faces.Length == 0)
                return;

            // The first face seen is captured, once.
            faceCaptured = true;
            // Repeating stops before the still is taken, so no more frames arrive afterwards.
            session.StopRepeating();
            CaptureStill();
        }

        private void CaptureStill()
        {
            if (captureSession == null)
                return;

            // Runs on the camera thread both from TakePicture and from face detection.
            var builder = cameraDevice.CreateCaptureRequest(CameraTemplate.StillCapture);
            builder.AddTarget(imageReader.Surface);
            // A front camera is mirrored, so device rotation is subtracted. Adding 360 keeps the
            // sum non-negative: for a back camera with sensor 90 and device 270, the result is
            // (90+270+360)%360 = 0; for a front camera with sensor 270 and device 90, it is
            // (270−90+360)%360 = 180.
            var degree = isFront ? -deviceDegree : deviceDegree;
            builder.Set(CaptureRequest.JpegOrientation, Integer.ValueOf((sensorOrientation + degree + 360) % 360));
            // No capture callback is given. The image arrives through imageReader's
            // OnImageAvailable.
            captureSession.Capture(builder.Build(), null, backgroundHandler);
        }

        private void CloseCamera()
        {
            // The generation goes up first, so a camera whose open is still pending is closed when
            // it arrives. If all fields are already null, a repeated call only raises the
            // generation again.
            cameraGeneration++;
            captureSession?.Close();
            captureSession = null;
            cameraDevice?.Close();
            cameraDevice = null;
            imageReader?.Close();
            imageReader = null;
            previewReader?.Close();
            previewReader = null;
        }

        /// <summary>
        /// Forwards only OnOpened. A device that disconnects or fails is closed here.
        /// </summary>
        private class DeviceCallback : CameraDevice.StateCallback
        {
            private readonly Action<CameraDevice> opened;

            public DeviceCallback(Action<CameraDevice> opened) => this.opened = opened;

            public override void OnOpened(CameraDevice camera) => opened(camera);

            public override void OnDisconnected(CameraDevice camera) => camera.Close();

            public override void OnError(CameraDevice camera, CameraError error) => camera.Close();
        }

        private class SessionCallback : CameraCaptureSession.StateCallback
        {
            private readonly Action<CameraCaptureSession> configured;

            public SessionCallback(Action<CameraCaptureSession> configured) => this.configured = configured;

            public override void OnConfigured(CameraCaptureSession session) => configured(session);

            /// <summary>
            /// A session that fails to configure is closed. captureSession then stays null, so no
            /// still can be taken until the camera is reopened.
            /// </summary>
            public override void OnConfigureFailed(CameraCaptureSession session) => session.Close();
        }
    }
}
