// Stand-in for android.media.AudioTrack as Mono.Android binds it: the phone's audio output. The
// stand-in phone has no speaker: Play() writes the PCM written to the track, as a WAV file at the
// track's rate, to audio.wav in the folder named by BT_OUT (default: the current folder), beside
// the printer output. Each sound played replaces the one before.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Media
{
    public enum Stream
    {
        Music = 3,
    }

    public enum ChannelOut
    {
        Mono = 4,
    }

    public enum Encoding
    {
        Pcm16bit = 2,
    }

    public enum AudioTrackMode
    {
        Static = 0,
    }

    [Register("android/media/AudioTrack", DoNotGenerateAcw = true)]
    public class AudioTrack : Java.Lang.Object
    {
        readonly int sampleRate;
        readonly byte[] buffer;
        int length;

        [Obsolete("deprecated")]
        public AudioTrack(Stream streamType, int sampleRateInHz, ChannelOut channelConfig, Encoding audioFormat, int bufferSizeInBytes, AudioTrackMode mode)
        {
            if (channelConfig != ChannelOut.Mono || audioFormat != Encoding.Pcm16bit || mode != AudioTrackMode.Static || sampleRateInHz <= 0 || bufferSizeInBytes <= 0)
                throw new ArgumentException("Invalid audio buffer size or format");
            sampleRate = sampleRateInHz;
            buffer = new byte[bufferSizeInBytes];
        }

        /// <summary>Copies PCM into the track's buffer; the count copied (a static track holds no more than its buffer).</summary>
        public int Write(byte[] audioData, int offsetInBytes, int sizeInBytes)
        {
            int count = Math.Min(sizeInBytes, buffer.Length - length);
            Array.Copy(audioData, offsetInBytes, buffer, length, count);
            length += count;
            return count;
        }

        public void Play()
        {
            var folder = System.Environment.GetEnvironmentVariable("BT_OUT");
            var path = Path.Combine(string.IsNullOrEmpty(folder) ? Directory.GetCurrentDirectory() : folder, "audio.wav");
            using (var wav = new BinaryWriter(File.Create(path)))
            {
                wav.Write("RIFF".ToCharArray());
                wav.Write(36 + length);
                wav.Write("WAVEfmt ".ToCharArray());
                wav.Write(16);
                wav.Write((short)1);
                wav.Write((short)1);
                wav.Write(sampleRate);
                wav.Write(sampleRate * 2);
                wav.Write((short)2);
                wav.Write((short)16);
                wav.Write("data".ToCharArray());
                wav.Write(length);
                wav.Write(buffer, 0, length);
            }
        }

        public void Release()
        {
        }
    }
}
