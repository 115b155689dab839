using Android.Media;
using System.Threading.Tasks;

[assembly: Xamarin.Forms.Dependency(typeof(IxvoRix.ServicesHelper.Droid.PlatformSoundPlayer))]
namespace IxvoRix.ServicesHelper.Droid
{
    /// <summary>
    /// Plays 16-bit mono PCM on the media stream through a static AudioTrack, which is released
    /// once the sound is over.
    /// </summary>
    public class PlatformSoundPlayer : IPlatformSoundPlayer
    {
        public void PlaySound(int samplingRate, byte[] pcmData)
        {
            var audioTrack = new AudioTrack(Stream.Music, samplingRate, ChannelOut.Mono, Encoding.Pcm16bit, pcmData.Length, AudioTrackMode.Static);
            audioTrack.Write(pcmData, 0, pcmData.Length);
            audioTrack.Play();
            // Two bytes a sample.
            Task.Delay(pcmData.Length / 2 * 1000 / samplingRate + 100).ContinueWith(t => audioTrack.Release());
        }
    }
}
