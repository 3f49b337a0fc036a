/*
 * Variant of the A-law frame whose sample rate and channel count are chosen by the caller.
 */
using System;

namespace Gardalor.Frames.Sound
{
    [Serializable]
    [GardalorSerializable]
    public class RawG711AFrameEx : RawSoundFrame
    {
        public RawG711AFrameEx()
        {
        }

        /// <summary>
        /// Chains with channels = 1.
        /// </summary>
        public RawG711AFrameEx(IReferencedBytes refBytes, int samplesRate) : this(refBytes, samplesRate, 1)
        {
        }

        public RawG711AFrameEx(IReferencedBytes refBytes, int samplesRate, int channels)
        {
            UndecodedRefData = refBytes;
            SamplesPerSecond = samplesRate;
            BitsPerSample = 16;
            Channels = channels;
            // Stays 64000 whatever the rate or channels, e.g. 16000 Hz stereo still reports 64000.
            Bitrate = 64000;
        }

        public static int Granularity()
        {
            return 80;
        }
    }
}
