/*
 * G.711 A-law frame. The payload constructor fixes the format, and Granularity is a static
 * constant that does not depend on any instance.
 */
using System;

namespace Gardalor.Frames.Sound
{
    [Serializable]
    [GardalorSerializable]
    public class RawG711AFrame : RawSoundFrame
    {
        public RawG711AFrame()
        {
        }

        public RawG711AFrame(IReferencedBytes refBytes)
        {
            UndecodedRefData = refBytes;
            SamplesPerSecond = 8000;
            BitsPerSample = 16;
            Channels = 1;
            Bitrate = 64000;
        }

        /// <summary>
        /// Always 80, whatever the frame's contents.
        /// </summary>
        public static int Granularity()
        {
            return 80;
        }
    }
}
