/*
 * IMA frame whose rate, sample depth, channels and bit order all come from the caller.
 */
using System;

namespace Gardalor.Frames.Sound
{
    [Serializable]
    [GardalorSerializable]
    public class RawIMAFrame: RawSoundFrame
    {
        private GBitOrder _bitOrder;

        public RawIMAFrame()
        {
        }

        /// <summary>
        /// Bitrate is never assigned here, so it stays 0.
        /// </summary>
        public RawIMAFrame(IReferencedBytes refBytes, int samplesrate, int bitspersample, int channels, GBitOrder bitorder)
        {
            UndecodedRefData = refBytes;
            SamplesPerSecond = samplesrate;
            BitsPerSample = bitspersample;
            Channels = channels;
            BitOrder = bitorder;
        }

        public GBitOrder BitOrder
        {
            get { return _bitOrder; }
            set { _bitOrder = value; }
        }
    }
}
