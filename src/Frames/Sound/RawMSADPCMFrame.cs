/*
 * MS ADPCM frame. Neither constructor assigns Bitrate, so it stays 0.
 */
using System;

namespace Gardalor.Frames.Sound
{
    [Serializable]
    [GardalorSerializable]
    public class RawMSADPCMFrame : RawSoundFrame
    {
        public RawMSADPCMFrame()
        {
        }
        /// <summary>
        /// Chains with 8000 Hz, 16 bits and one channel.
        /// </summary>
        public RawMSADPCMFrame(IReferencedBytes refBytes) : this (refBytes, 8000, 16, 1)
        {
        }

        public RawMSADPCMFrame(IReferencedBytes refBytes, int samplesrate, int bitsPerSample, int channels)
        {
            UndecodedRefData = refBytes;
            SamplesPerSecond = samplesrate;
            BitsPerSample = bitsPerSample;
            Channels = channels;
        }
    }
}
