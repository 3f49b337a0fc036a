/*
 * AAC frame for RTP transport, holding four public integer parameters next to the payload and
 * bitrate.
 */
using System;

namespace Gardalor.Frames.Sound
{
    [Serializable]
    [GardalorSerializable]
    public class RawRTPAACFrame : RawSoundFrame
    {
        public int Config;
        public int IndexDeltaLength;
        public int IndexLength;
        public int SizeLength;

        public RawRTPAACFrame()
        {
        }

        /// <summary>
        /// Only the payload, the four parameters and Bitrate are set; SamplesPerSecond,
        /// BitsPerSample and Channels stay 0.
        /// </summary>
        public RawRTPAACFrame(IReferencedBytes refBytes, int config, int indexDeltaLength, int indexLength, int sizeLength, int bitrate)
        {
            this.UndecodedRefData = refBytes;
            Config = config;
            IndexDeltaLength = indexDeltaLength;
            IndexLength = indexLength;
            SizeLength = sizeLength;
            Bitrate = bitrate;
        }
    }
}
