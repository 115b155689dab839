/*
 * Declares playback of raw PCM bytes at a caller-given sampling rate.
 */
namespace IxvoRix.ServicesHelper
{
    public interface IPlatformSoundPlayer 
    {
        void PlaySound(int samplingRate, byte[] pcmData);
    }
}
