/*
 * Uncompressed PCM frame that carries a bit order.
 */
using System;

namespace Gardalor.Frames.Sound
{
    [Serializable]
    [GardalorSerializable]
    public class RawPCMFrame : RawSoundFrame
    {
        /// <summary>
        /// Auto-property, unlike the explicit backing fields of the other frame classes.
        /// </summary>
        public GBitOrder BitOrder { get; set; }

        public RawPCMFrame()
        {
        }
        /// <summary>
        /// Bitrate is not set and stays 0.
        /// </summary>
        public RawPCMFrame(IReferencedBytes refBytes, int samplesrate, int bitspersample, int channels, GBitOrder bitorder)
        {
            UndecodedRefData = refBytes;
            SamplesPerSecond = samplesrate;
            BitsPerSample = bitspersample;
            Channels = channels;
            BitOrder = bitorder;
        }
    }
}
