// Stand-in for Xam.Plugin.SimpleAudioPlayer: plays a loaded WAV clip on a clock (the phone has no
// speaker here). Duration and position come from the clip's data; PlaybackEnded is raised when it has played.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace Plugin.SimpleAudioPlayer
{
    public interface ISimpleAudioPlayer
    {
        event EventHandler PlaybackEnded;

        /// <summary>Length of the loaded clip in seconds.</summary>
        double Duration { get; }

        /// <summary>Position in the clip in seconds.</summary>
        double CurrentPosition { get; }

        bool Load(Stream audioStream);

        void Play();

        void Stop();

        void Seek(double position);
    }

    public static class CrossSimpleAudioPlayer
    {
        public static ISimpleAudioPlayer Current { get; } = new SimpleAudioPlayer();
    }

    internal sealed class SimpleAudioPlayer : ISimpleAudioPlayer
    {
        private readonly object gate = new object();
        private readonly Stopwatch clock = new Stopwatch();
        private double offset;
        private Timer end;
        private SynchronizationContext context;

        public event EventHandler PlaybackEnded;

        public double Duration { get; private set; }

        public double CurrentPosition
        {
            get
            {
                lock (gate)
                {
                    return Math.Min(Duration, offset + clock.Elapsed.TotalSeconds);
                }
            }
        }

        /// <summary>Replaces the clip; data that is not a WAV clip is refused with an exception.</summary>
        public bool Load(Stream audioStream)
        {
            var duration = WaveDuration(audioStream);
            lock (gate)
            {
                Halt();
                Duration = duration;
                offset = 0;
            }
            return true;
        }

        /// <summary>Plays from the position; a clip that has played to its end starts again.</summary>
        public void Play()
        {
            lock (gate)
            {
                if (clock.IsRunning)
                {
                    return;
                }
                if (offset >= Duration)
                {
                    offset = 0;
                }
                context = SynchronizationContext.Current;
                clock.Restart();
                end = new Timer(_ => Ended(), null, TimeSpan.FromSeconds(Duration - offset), Timeout.InfiniteTimeSpan);
            }
        }

        public void Stop()
        {
            lock (gate)
            {
                Halt();
                offset = 0;
            }
        }

        public void Seek(double position)
        {
            lock (gate)
            {
                var playing = clock.IsRunning;
                Halt();
                offset = Math.Clamp(position, 0, Duration);
                if (playing)
                {
                    Play();
                }
            }
        }

        private void Halt()
        {
            offset = Math.Min(Duration, offset + clock.Elapsed.TotalSeconds);
            clock.Reset();
            end?.Dispose();
            end = null;
        }

        /// <summary>Raised on the context that started playing, as the platform player calls back on its looper.</summary>
        private void Ended()
        {
            lock (gate)
            {
                if (!clock.IsRunning)
                {
                    return;
                }
                Halt();
            }
            if (context != null)
            {
                context.Post(_ => PlaybackEnded?.Invoke(this, EventArgs.Empty), null);
            }
            else
            {
                PlaybackEnded?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Data bytes over bytes per second, read from the RIFF chunks.</summary>
        private static double WaveDuration(Stream stream)
        {
            var reader = new BinaryReader(stream, Encoding.ASCII);
            if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF" || Encoding.ASCII.GetString(reader.ReadBytes(8), 4, 4) != "WAVE")
            {
                throw new InvalidDataException("not a WAV clip");
            }
            var byteRate = 0;
            while (stream.Position + 8 <= stream.Length)
            {
                var id = Encoding.ASCII.GetString(reader.ReadBytes(4));
                var size = reader.ReadInt32();
                if (id == "fmt ")
                {
                    var format = reader.ReadBytes(size);
                    byteRate = BitConverter.ToInt32(format, 8);
                }
                else if (id == "data" && byteRate > 0)
                {
                    return (double)size / byteRate;
                }
                else
                {
                    stream.Seek(size, SeekOrigin.Current);
                }
            }
            throw new InvalidDataException("the WAV clip has no format or data");
        }
    }
}
