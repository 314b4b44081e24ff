// Stand-in for the Java types the Android bindings expose (Java.Lang, Java.IO, Java.Nio, Java.Util):
// only the members the app calls, on plain .NET types.
using System;
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>Base of every bound Java object; here there is no Java peer, only the managed object.</summary>
    public class Object : IDisposable
    {
        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>A Java string handed back as an object (task results).</summary>
    public sealed class String : Object
    {
        private readonly string value;

        public String(string value) => this.value = value;

        public override string ToString() => value;
    }

    public interface IRunnable
    {
        void Run();
    }

    public class Throwable : System.Exception
    {
        public Throwable(string message = null) : base(message)
        {
        }

        public void PrintStackTrace() => Console.Error.WriteLine(this);
    }

    public class Exception : Throwable
    {
        public Exception(string message = null) : base(message)
        {
        }
    }

    public class InterruptedException : Exception
    {
    }

    public static class Math
    {
        public static int Max(int a, int b) => System.Math.Max(a, b);

        /// <summary>
        /// Java's Math.round gives 0 for 0.49999999999999994, but here adding 0.5 rounds the sum up
        /// to 1.0 and the floor gives 1.
        /// </summary>
        public static long Round(double a) => (long)System.Math.Floor(a + 0.5);
    }
}

namespace Java.IO
{
    /// <summary>Marks objects that can travel in an intent extra.</summary>
    public interface ISerializable
    {
    }

    public class IOException : Java.Lang.Exception
    {
        public IOException(string message = null) : base(message)
        {
        }
    }

    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message)
        {
        }
    }

    public class File : Java.Lang.Object
    {
        public File(string path) => AbsolutePath = System.IO.Path.GetFullPath(path);

        public string AbsolutePath { get; }

        /// <summary>
        /// Only regular files count here, while Java's exists is also true for a directory.
        /// </summary>
        public bool Exists() => System.IO.File.Exists(AbsolutePath);

        /// <summary>
        /// Answers whether the file existed, where Java answers whether the delete succeeded; a
        /// failed delete throws here instead of giving false.
        /// </summary>
        public bool Delete()
        {
            var existed = Exists();
            System.IO.File.Delete(AbsolutePath);
            return existed;
        }

        public long Length() => Exists() ? new System.IO.FileInfo(AbsolutePath).Length : 0;
    }

    public class FileInputStream : Java.Lang.Object
    {
        private readonly System.IO.Stream stream;

        public FileInputStream(File file)
        {
            if (!file.Exists())
            {
                throw new FileNotFoundException(file.AbsolutePath);
            }
            stream = System.IO.File.OpenRead(file.AbsolutePath);
        }

        /// <summary>Java's read: -1 at the end of the file.</summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            var read = stream.Read(buffer, offset, count);
            return read == 0 && count > 0 ? -1 : read;
        }

        public void Close() => stream.Dispose();
    }
}

namespace Java.Nio
{
    public class ByteBuffer : Java.Lang.Object
    {
        private int position;
        private int limit;

        public ByteBuffer(int capacity)
        {
            Array = new byte[capacity];
            limit = capacity;
        }

        internal byte[] Array { get; }

        public ByteBuffer Clear()
        {
            position = 0;
            limit = Array.Length;
            return this;
        }

        public int Limit() => limit;

        public int Remaining() => limit - position;

        public ByteBuffer Get(byte[] dst)
        {
            System.Array.Copy(Array, position, dst, 0, dst.Length);
            position += dst.Length;
            return this;
        }

        /// <summary>
        /// This and Position below take any value, where Java throws IllegalArgumentException for
        /// one that is negative or past the capacity or the limit.
        /// </summary>
        public ByteBuffer Limit(int newLimit)
        {
            limit = newLimit;
            position = System.Math.Min(position, limit);
            return this;
        }

        public ByteBuffer Position(int newPosition)
        {
            position = newPosition;
            return this;
        }

        public ByteBuffer Put(byte[] src, int offset, int length)
        {
            if (length > limit - position)
            {
                throw new InvalidOperationException("BufferOverflowException");
            }
            System.Array.Copy(src, offset, Array, position, length);
            position += length;
            return this;
        }
    }
}

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object, Java.IO.ISerializable
    {
        private readonly string tag;

        private Locale(string tag) => this.tag = tag;

        public static Locale Default => new Locale(System.Globalization.CultureInfo.CurrentCulture.Name.Replace('-', '_'));

        public override string ToString() => tag;
    }
}
