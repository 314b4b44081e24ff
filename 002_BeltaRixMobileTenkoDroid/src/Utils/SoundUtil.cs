/*
 * Plays short sound resources through a SoundPool limited to one stream, and remembers the most
 * recently loaded id for the parameterless Play.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.Util;

namespace BeltaRix.MobileTenko.Droid.Utils
{
    public class SoundUtil
    {
        private SoundPool soundPool;
        static readonly int MaxStreams = 1;

        static readonly int LoadPriority = 0;

        /// <summary>
        /// Stays 0 until Load is called.
        /// </summary>
        private int soundId;

        static readonly float PlayLeftVolume = 1.0f;
        static readonly float PlayRightVolume = 1.0f;

        static readonly int PlayPriority = 0;
        static readonly int PlayNoLoop = 0;
        static readonly float PlayNormalPlayback = 1.0f;

        public SoundUtil()
        {
            var audioAttributes = new AudioAttributes.Builder()
                .SetUsage(AudioUsageKind.Media)
                .SetContentType(AudioContentType.Music)
                .Build();

            soundPool = new SoundPool.Builder()
                .SetAudioAttributes(audioAttributes)
                .SetMaxStreams(MaxStreams)
                .Build();
        }

        /// <summary>
        /// SoundPool loads asynchronously, so the returned id may not play until loading has
        /// finished.
        /// </summary>
        public int Load(int resId)
        {
            int soundId = soundPool.Load(Application.Context, resId, LoadPriority);
            this.soundId = soundId;
            return soundId;
        }

        /// <summary>
        /// The pool cannot be used after this call.
        /// </summary>
        public void Release()
        {
            soundPool.Release();
        }

        /// <summary>
        /// 最後にLoad()したサウンドを再生
        /// </summary>
        public int Play()
        {
            return PlaySound(soundId);
        }

        /// <summary>
        /// 指定したID
        /// </summary>
        /// <param name="soundId">Load()で取得したもの</param>
        public int Play(int soundId)
        {
            return PlaySound(soundId);
        }

        /// <summary>
        /// Plays at full volume on both channels, once, at normal speed. Returns the stream id, or
        /// 0 if playback failed.
        /// </summary>
        private int PlaySound(int soundId)
        {
            return soundPool.Play(soundId, PlayLeftVolume, PlayRightVolume
                , PlayPriority, PlayNoLoop, PlayNormalPlayback);
        }
    }
}
