/*
 * Encodes a raw PCM file into AAC inside an MP4 container and writes the result next to the input
 * with the .m4a extension. Run is meant to execute on a looper thread as an IRunnable. It
 * alternates between feeding file chunks into a MediaCodec encoder and draining encoded buffers
 * into a MediaMuxer until the encoder reports end of stream. The muxer track is added and started
 * only when the encoder announces its output format, and that must happen before any sample is
 * written. Completion and failures are reported only through the OnConverted and OnError
 * delegates, on the thread that runs Run.
 */
using Android.Media;
using Android.Util;

using Java.IO;
using Java.Lang;
using Java.Nio;

using System;

namespace BeltaRix.MobileTenko.Droid.Sound
{
    public class SoundConverter : Java.Lang.Object, Java.Lang.IRunnable
    {
        public static readonly string CompressedAudioFileExtension = ".m4a";
        public static readonly string CompressedAudioFileMimeType = "audio/mp4a-latm";
        public static readonly int CompressedAudioFileBitRate = 64000; // 64kbps
        public static readonly int SamplingRate = 44100;
        public static readonly int BufferSize = 44100;
        public static readonly int CodecTimeoutInMs = 5000;
        private const string LogTag = "CONVERT AUDIO";

        /// <summary>
        /// For example, /tmp/recording.wav gives an OutputFilePath of /tmp/recording.m4a.
        /// </summary>
        public SoundConverter(string inputFileParh)
        {
            this.InputFilePath = inputFileParh;
            var fileName = System.IO.Path.GetFileNameWithoutExtension(inputFileParh) + CompressedAudioFileExtension;
            this.OutputFilePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(inputFileParh), fileName);
        }

        /// <summary>
        /// The Android runtime uses this constructor to wrap an existing Java instance.
        /// </summary>
        public SoundConverter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string InputFilePath { get; private set; }
        public string OutputFilePath { get; private set; }
        public Action<string> OnConverted { get; set; }
        public Action<string> OnError { get; set; }

        public void Run()
        {
            MediaCodec mediaCodec = null;
            try
            {
                var cachedInputFile = new File(this.InputFilePath);
                var fileInputStream = new FileInputStream(cachedInputFile);

                var file = new File(this.OutputFilePath);
                // Any existing output file is removed first so the muxer starts from an empty
                // file.
                if (file.Exists())
                {
                    file.Delete();
                }

                var mediaMuxer = new MediaMuxer(file.AbsolutePath, MuxerOutputType.Mpeg4);
                // Mono at 44100 Hz, which matches the format the recorder writes.
                var mediaFormat = MediaFormat.CreateAudioFormat(CompressedAudioFileMimeType, SamplingRate, 1);
                mediaFormat.SetInteger(MediaFormat.KeyAacProfile, 17);
                mediaFormat.SetInteger(MediaFormat.KeyBitRate, CompressedAudioFileBitRate);
                // Caps the size of each encoder input buffer; each read below asks for at most
                // that buffer's limit.
                mediaFormat.SetInteger(MediaFormat.KeyMaxInputSize, 16384);

                mediaCodec = MediaCodec.CreateEncoderByType(CompressedAudioFileMimeType);
                mediaCodec.Configure(mediaFormat, null, null, MediaCodecConfigFlags.Encode);
                mediaCodec.Start();

                var outBufferInfo = new MediaCodec.BufferInfo();

                var tempBuffer = new byte[BufferSize];
                var hasMoreData = true;
                // Timestamp in microseconds of the next input chunk, derived from the number of
                // bytes fed so far.
                double presentationTimeUs = 0;
                var trackIndex = 0;
                var totalBytesRead = 0;
                var percentComplete = 0;

                // The outer loop ends only when the flags of the last output buffer equal
                // EndOfStream exactly.
                do
                {
                    var inputBufferIndex = 0;
                    // Fills input buffers until none is free within the timeout (-1) or end of
                    // stream has been queued.
                    while (inputBufferIndex != -1 && hasMoreData)
                    {
                        inputBufferIndex = mediaCodec.DequeueInputBuffer(CodecTimeoutInMs);
                        if (inputBufferIndex >= 0)
                        {
                            var dstBuf = mediaCodec.GetInputBuffer(inputBufferIndex);
                            dstBuf.Clear();
                            var bytesRead = fileInputStream.Read(tempBuffer, 0, dstBuf.Limit());
                            Log.Error("bytesRead", $"Readed {bytesRead}");
                            // At end of file an empty buffer flagged EndOfStream is queued; the
                            // flag later appears on an output buffer and ends the outer loop.
                            if (bytesRead == -1)
                            {
                                hasMoreData = false;
                                mediaCodec.QueueInputBuffer(inputBufferIndex, 0, 0, (long)presentationTimeUs, MediaCodecBufferFlags.EndOfStream);
                            }
                            else
                            {
                                totalBytesRead += bytesRead;
                                dstBuf.Put(tempBuffer, 0, bytesRead);
                                mediaCodec.QueueInputBuffer(inputBufferIndex, 0, bytesRead, (long)presentationTimeUs, 0);
                                // Each 16-bit sample is two bytes, so after 88200 bytes, (88200 /
                                // 2) samples / 44100 Hz gives 1000000 µs.
                                presentationTimeUs = 1000000L * (totalBytesRead / 2) / SamplingRate;
                            }
                        }
                    }

                    var outputBufferIndex = 0;
                    // Drains every ready output buffer; -1 (TryAgainLater) ends the drain and
                    // control returns to feeding input.
                    while (outputBufferIndex != -1)
                    {
                        outputBufferIndex = mediaCodec.DequeueOutputBuffer(outBufferInfo, CodecTimeoutInMs);
                        if (outputBufferIndex >= 0)
                        {
                            var encodedData = mediaCodec.GetOutputBuffer(outputBufferIndex);
                            encodedData.Position(outBufferInfo.Offset);
                            encodedData.Limit(outBufferInfo.Offset + outBufferInfo.Size);
                            // Codec-config data is released without being written, because the
                            // muxer receives it through the format passed to AddTrack.
                            if ((outBufferInfo.Flags & MediaCodecBufferFlags.CodecConfig) != 0 && outBufferInfo.Size != 0)
                            {
                                mediaCodec.ReleaseOutputBuffer(outputBufferIndex, false);
                            }
                            else
                            {
                                mediaMuxer.WriteSampleData(trackIndex, mediaCodec.GetOutputBuffer(outputBufferIndex), outBufferInfo);
                                mediaCodec.ReleaseOutputBuffer(outputBufferIndex, false);
                            }
                        }
                        else if (outputBufferIndex == (int)MediaCodecInfoState.OutputFormatChanged)
                        {
                            mediaFormat = mediaCodec.OutputFormat;
                            Android.Util.Log.Verbose(LogTag, "出力フォーマットが変更されました - " + mediaFormat.ToString());
                            // AddTrack and then Start must both happen before any WriteSampleData
                            // call.
                            trackIndex = mediaMuxer.AddTrack(mediaFormat);
                            mediaMuxer.Start();
                        }
                        else if (outputBufferIndex == (int)MediaCodecInfoState.OutputBuffersChanged)
                        {
                            Android.Util.Log.Error(LogTag, "エンコード中に出力バッファが変更されました！");
                        }
                        else if (outputBufferIndex != (int)MediaCodecInfoState.TryAgainLater)
                        {
                            Android.Util.Log.Error(LogTag, "不明な戻りコード - " + outputBufferIndex.ToString());
                        }
                    }

                    // For example, 441000 of 882044 bytes read rounds to 50.
                    percentComplete = (int)Java.Lang.Math.Round((float)totalBytesRead / (float)cachedInputFile.Length() * 100.0);
                    Android.Util.Log.Verbose(LogTag, "Conversion % - " + percentComplete.ToString());
                } while (outBufferInfo.Flags != MediaCodecBufferFlags.EndOfStream);

                // Reached only after end of stream; the muxer must be stopped before the output
                // file is complete.
                fileInputStream.Close();
                mediaCodec.Stop();
                mediaMuxer.Stop();
                mediaMuxer.Release();
                Android.Util.Log.Verbose(LogTag, "圧縮完了 ...");
                this.OnConverted?.Invoke(file.AbsolutePath);
            }
            catch (FileNotFoundException e)
            {
                // Each catch reports a fixed message through OnError; exceptions that do not
                // derive from Java.Lang.Exception are not caught here and leave Run.
                Android.Util.Log.Error(LogTag, e, "File not found!");
                this.OnError?.Invoke("ファイルが見つかりません。");
            }
            catch (IOException e)
            {
                Android.Util.Log.Error(LogTag, e, "IO exception!");
                this.OnError?.Invoke("書き込みエラーが発生しました。");
            }
            catch (Java.Lang.Exception e)
            {
                Android.Util.Log.Error(LogTag, e, "その他のエラー!");
                this.OnError?.Invoke("その他のエラーが発生しました。");
            }
            finally
            {
                // The encoder is released on both success and failure.
                mediaCodec?.Release();
            }
        }
    }
}
