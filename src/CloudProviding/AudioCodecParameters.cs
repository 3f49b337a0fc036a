/*
 * Serializable record of audio codec parameters, held in public mutable fields.
 */
using System;

namespace Gardalor.CloudProviding
{
    [Serializable]
    public class AudioCodecParameters
    {
        public int SamplesRate;
        public int ChannelsCount;
        public int Bitrate;
        public string GBitOrder;
        public int BitsPerSample;
    }
}
