/*
 * G.722.1 frame whose bitrate is caller-supplied and validated; Granularity derives a size from a
 * bitrate.
 */
using System;

namespace Gardalor.Frames.Sound
{
    [Serializable]
    [GardalorSerializable]
    public class RawG7221Frame : RawSoundFrame
    {
        public RawG7221Frame()
        {
        }

        public RawG7221Frame(IReferencedBytes refBytes, int samplesrate, int bitrate)
        {
            // Throws before any field is set, so a rejected bitrate leaves no partly built frame.
            if (bitrate <= 0)
            {
                throw new ArgumentException("Must be greater than zero", "bitrate");
            }

            UndecodedRefData = refBytes;
            SamplesPerSecond = samplesrate;
            BitsPerSample = 16;
            Channels = 1;
            Bitrate = bitrate;
        }

        /// <summary>
        /// Integer division, e.g. 24000 / 50 / 8 = 60 and 32000 / 50 / 8 = 80; it does not
        /// validate, so 0 returns 0.
        /// </summary>
        public static int Granularity(int bitrate)
        {
            return bitrate / 50 / 8;
        }
    }
}
