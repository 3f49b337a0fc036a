/*
 * G.729A frame. The payload constructor fixes 8000 Hz, 16 bits, mono and bitrate 8000, and
 * Granularity returns the constant 10.
 */
using System;

namespace Gardalor.Frames.Sound
{
    [Serializable]
    [GardalorSerializable]
    public class RawG729AFrame : RawSoundFrame
    {
        public RawG729AFrame()
        {
        }

        public RawG729AFrame(IReferencedBytes refBytes)
        {
            UndecodedRefData = refBytes;
            SamplesPerSecond = 8000;
            BitsPerSample = 16;
            Channels = 1;
            Bitrate = 8000;
        }

        public static int Granularity()
        {
            return 10;
        }
    }
}
