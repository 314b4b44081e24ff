// Stand-in for Android.Hardware.Camera2 and Android.Media.ImageReader: a phone with a back camera ("0")
// and a front camera ("1"). A camera sees a face while the user has given it an image ("camera FILE"):
// a repeating request that detects faces then reports one, a frame every 150 ms; a still capture
// delivers that file's bytes to its JPEG targets and uses the image up, waiting for one when none is
// given. Preview frames carry no pixels. At the end, the Java.Lang members these values need.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Graphics;
using Android.Hardware.Camera2.Params;
using Android.Host;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Graphics
{
    public enum ImageFormatType
    {
        Yuv420888 = 35,
        Jpeg = 256
    }
}

namespace Android.Hardware.Camera2
{
    public enum CameraError
    {
        CameraDevice = 4,
        CameraService = 5
    }

    public enum CameraTemplate
    {
        Preview = 1,
        StillCapture = 2
    }

    public enum LensFacing
    {
        Front = 0,
        Back = 1
    }

    public enum StatisticsFaceDetectMode
    {
        Off = 0,
        Simple = 1
    }

    /// <summary>The phone's cameras: "0" faces back, "1" front.</summary>
    public sealed class CameraManager : Java.Lang.Object
    {
        internal static readonly CameraManager Instance = new CameraManager();

        public string[] GetCameraIdList() => new[] { "0", "1" };

        public CameraCharacteristics GetCameraCharacteristics(string cameraId) => new CameraCharacteristics(cameraId == "1");

        public void OpenCamera(string cameraId, CameraDevice.StateCallback callback, Handler handler)
        {
            var camera = new CameraDevice();
            handler.Post(() => callback.OnOpened(camera));
        }
    }

    /// <summary>A camera's lens facing and sensor orientation (as most phones have it: back 90, front 270).</summary>
    public sealed class CameraCharacteristics : Java.Lang.Object
    {
        private readonly bool front;

        internal CameraCharacteristics(bool front) => this.front = front;

        public static Key LensFacing { get; } = new Key();

        public static Key SensorOrientation { get; } = new Key();

        public Java.Lang.Object Get(Key key) => key == LensFacing ? Java.Lang.Integer.ValueOf((int)(front ? Camera2.LensFacing.Front : Camera2.LensFacing.Back))
            : key == SensorOrientation ? Java.Lang.Integer.ValueOf(front ? 270 : 90) : null;

        public sealed class Key : Java.Lang.Object
        {
        }
    }

    public sealed class CameraDevice : Java.Lang.Object
    {
        internal CameraDevice()
        {
        }

        public abstract class StateCallback : Java.Lang.Object
        {
            public abstract void OnOpened(CameraDevice camera);

            public abstract void OnDisconnected(CameraDevice camera);

            public abstract void OnError(CameraDevice camera, [GeneratedEnum] CameraError error);
        }

        internal bool Closed { get; private set; }

        public CaptureRequest.Builder CreateCaptureRequest(CameraTemplate templateType) => new CaptureRequest.Builder();

        public void CreateCaptureSession(IList<Surface> outputs, CameraCaptureSession.StateCallback callback, Handler handler)
        {
            var session = new CameraCaptureSession(this);
            handler.Post(() => callback.OnConfigured(session));
        }

        /// <summary>Closing the camera ends its sessions.</summary>
        public void Close() => Closed = true;
    }

    /// <summary>A session of an open camera; each request's results come on the handler given with it.</summary>
    public sealed class CameraCaptureSession : Java.Lang.Object
    {
        private const int FrameMillis = 150;
        private static int sequence;
        private readonly CameraDevice device;
        private volatile bool closed;
        private volatile int repeating;

        internal CameraCaptureSession(CameraDevice device) => this.device = device;

        public abstract class StateCallback : Java.Lang.Object
        {
            public abstract void OnConfigured(CameraCaptureSession session);

            public abstract void OnConfigureFailed(CameraCaptureSession session);
        }

        public abstract class CaptureCallback : Java.Lang.Object
        {
            public virtual void OnCaptureProgressed(CameraCaptureSession session, CaptureRequest request, CaptureResult partialResult)
            {
            }

            public virtual void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result)
            {
            }

            public virtual void OnCaptureFailed(CameraCaptureSession session, CaptureRequest request, CaptureFailure failure)
            {
            }
        }

        private bool IsOpen => !closed && !device.Closed;

        /// <summary>Runs the request every frame until another replaces it or it is stopped; with face detection on, each result has the faces seen.</summary>
        public int SetRepeatingRequest(CaptureRequest request, CaptureCallback listener, Handler handler)
        {
            var id = repeating = Interlocked.Increment(ref sequence);
            var detects = request.Get(CaptureRequest.StatisticsFaceDetectMode) is Java.Lang.Integer mode && mode.IntValue() != (int)StatisticsFaceDetectMode.Off;
            void Frame()
            {
                if (IsOpen && repeating == id)
                {
                    var faces = !detects ? null : Devices.NextCameraImage != null ? new[] { new Face() } : Array.Empty<Face>();
                    listener?.OnCaptureCompleted(this, request, new TotalCaptureResult(faces));
                    handler.PostDelayed(Frame, FrameMillis);
                }
            }
            handler.PostDelayed(Frame, FrameMillis);
            return id;
        }

        /// <summary>A still capture: the image the user gave goes to the request's JPEG targets and is used up; without one the capture waits for it.</summary>
        public int Capture(CaptureRequest request, CaptureCallback listener, Handler handler)
        {
            var waiting = false;
            void Shoot()
            {
                if (!IsOpen)
                {
                    return;
                }
                var file = Devices.NextCameraImage;
                if (file == null)
                {
                    if (!waiting)
                    {
                        waiting = true;
                        Screen.Print("(the camera waits for an image: give it one with camera FILE)");
                    }
                    handler.PostDelayed(Shoot, FrameMillis);
                    return;
                }
                Devices.NextCameraImage = null;
                var jpeg = File.ReadAllBytes(file);
                foreach (var reader in request.Targets.Select(t => t.Reader).Where(r => r?.ImageFormat == ImageFormatType.Jpeg))
                {
                    reader.Deliver(jpeg);
                }
                listener?.OnCaptureCompleted(this, request, new TotalCaptureResult(null));
            }
            handler.Post(Shoot);
            return Interlocked.Increment(ref sequence);
        }

        public void StopRepeating() => repeating = 0;

        public void Close() => closed = true;
    }

    public sealed class CaptureRequest : Java.Lang.Object
    {
        private readonly Dictionary<Key, Java.Lang.Object> values;

        private CaptureRequest(List<Surface> targets, Dictionary<Key, Java.Lang.Object> values)
        {
            Targets = targets;
            this.values = values;
        }

        public static Key JpegOrientation { get; } = new Key();

        public static Key StatisticsFaceDetectMode { get; } = new Key();

        internal IReadOnlyList<Surface> Targets { get; }

        internal Java.Lang.Object Get(Key key) => values.GetValueOrDefault(key);

        public sealed class Key : Java.Lang.Object
        {
        }

        public sealed class Builder : Java.Lang.Object
        {
            private readonly List<Surface> targets = new List<Surface>();
            private readonly Dictionary<Key, Java.Lang.Object> values = new Dictionary<Key, Java.Lang.Object>();

            internal Builder()
            {
            }

            public void AddTarget(Surface outputTarget) => targets.Add(outputTarget);

            public void Set(Key key, Java.Lang.Object value) => values[key] = value;

            public CaptureRequest Build() => new CaptureRequest(targets.ToList(), new Dictionary<Key, Java.Lang.Object>(values));
        }
    }

    public class CaptureResult : Java.Lang.Object
    {
        private readonly Face[] faces;

        internal CaptureResult(Face[] faces) => this.faces = faces;

        public static Key StatisticsFaces { get; } = new Key();

        /// <summary>The faces seen, when the request detects faces.</summary>
        public Java.Lang.Object Get(Key key) => key == StatisticsFaces && faces != null ? new Java.Lang.JavaArray(faces) : null;

        public sealed class Key : Java.Lang.Object
        {
        }
    }

    public sealed class TotalCaptureResult : CaptureResult
    {
        internal TotalCaptureResult(Face[] faces) : base(faces)
        {
        }
    }

    public sealed class CaptureFailure : Java.Lang.Object
    {
    }
}

namespace Android.Hardware.Camera2.Params
{
    public sealed class Face : Java.Lang.Object
    {
    }
}

namespace Android.Media
{
    /// <summary>Takes the images a capture delivers to its surface; the listener is told on its handler.</summary>
    public sealed class ImageReader : Java.Lang.Object
    {
        private IOnImageAvailableListener listener;
        private Handler handler;
        private Image latest;

        private ImageReader(ImageFormatType format)
        {
            ImageFormat = format;
            Surface = new Surface { Reader = this };
        }

        public interface IOnImageAvailableListener
        {
            void OnImageAvailable(ImageReader reader);
        }

        public ImageFormatType ImageFormat { get; }

        public Surface Surface { get; }

        public static ImageReader NewInstance(int width, int height, [GeneratedEnum] ImageFormatType format, int maxImages) => new ImageReader(format);

        public void SetOnImageAvailableListener(IOnImageAvailableListener listener, Handler handler)
        {
            this.listener = listener;
            this.handler = handler;
        }

        public Image AcquireLatestImage() => Interlocked.Exchange(ref latest, null);

        /// <summary>A closed reader takes no more images.</summary>
        public void Close() => listener = null;

        internal void Deliver(byte[] data)
        {
            var available = listener;
            if (available != null)
            {
                latest = new Image(data);
                handler.Post(() => available.OnImageAvailable(this));
            }
        }
    }

    /// <summary>An image with one plane: the JPEG's bytes.</summary>
    public sealed class Image : Java.Lang.Object
    {
        private readonly Plane[] planes;

        internal Image(byte[] data) => planes = new[] { new Plane(data) };

        public Plane[] GetPlanes() => planes;

        public void Close()
        {
        }

        public sealed class Plane : Java.Lang.Object
        {
            internal Plane(byte[] data) => Buffer = new Java.Nio.ByteBuffer(data.Length).Put(data, 0, data.Length).Position(0);

            public Java.Nio.ByteBuffer Buffer { get; }
        }
    }
}

namespace Java.Lang
{
    /// <summary>A Java int as an object: the value of the camera's integer keys.</summary>
    public sealed class Integer : Object
    {
        private readonly int value;

        private Integer(int value) => this.value = value;

        public static Integer ValueOf(int i) => new Integer(i);

        public int IntValue() => value;
    }

    /// <summary>A Java array as an object (the faces a capture result reports).</summary>
    internal sealed class JavaArray : Object
    {
        public JavaArray(System.Array items) => Items = items;

        public System.Array Items { get; }
    }

    public static class JavaArrayExtensions
    {
        /// <summary>The binding's Object.ToArray&lt;T&gt;(): the elements of a Java array.</summary>
        public static T[] ToArray<T>(this Object array) => (T[])((JavaArray)array).Items;
    }
}
