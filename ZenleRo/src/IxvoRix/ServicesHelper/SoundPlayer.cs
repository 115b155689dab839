/*
 * Builds a triangle-wave tone as 16-bit samples and hands the bytes to the platform sound player.
 * Play uses a fixed low tone and Play(index) one of four preset pitches, both lasting 500 ms.
 */
using System;
using Xamarin.Forms;

namespace IxvoRix.ServicesHelper
{
    public class SoundPlayer
    {

        const int samplingRate = 22050;
        const int errorDuration = 500;

        public static void Play()
        {
            PlaySound(65.4, errorDuration);
        }

        public static void Play(int index)
        {
            // index must be 0 to 3; any other value throws IndexOutOfRangeException.
            PlaySound(frequencies[index], errorDuration);
        }

        public static void PlaySound(double frequency = 440, int duration = 250)
        {
            // 500 ms at 22050 Hz gives 22050 * 500 / 1000 = 11025 samples.
            short[] samples = new short[samplingRate * duration / 1000];
            double angleDelta = frequency / samplingRate;
            double angle = 0;

            // angle is the phase in cycles from 0 to 1: the wave rises from 0 to 1 over the first
            // quarter, falls to -1 by three quarters, then climbs back to 0.
            for (int i = 0; i < samples.Length; i++)
            {
                double sample;
                if (angle < 0.25)
                    sample = 4 * angle;
                else if (angle < 0.75)
                    sample = 4 * (0.5 - angle);
                else
                    sample = 4 * (angle - 1);

                samples[i] = (short)(short.MaxValue * sample);
                angle += angleDelta;
                while (angle > 1)
                    angle--;
            }
            // Each short becomes two bytes, in the platform's byte order.
            byte[] byteArray = new byte[2 * samples.Length];
            Buffer.BlockCopy(samples, 0, byteArray, 0, byteArray.Length);

            var soundPlayer = DependencyService.Get<IPlatformSoundPlayer>();
            soundPlayer.PlaySound(samplingRate, byteArray);
        }


        static double[] frequencies =
        {
              523.25, 622.25, 739.99, 880
        };
    }

}
