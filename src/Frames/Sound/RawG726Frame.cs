/*
 * G.726 frame that records the bit order of its payload besides the common format fields. Both
 * payload constructors fix 16 bits and mono and take bitrate and bit order from the caller; they
 * differ only in the sample rate.
 */
using System;

namespace Gardalor.Frames.Sound
{
    [Serializable]
    [GardalorSerializable]
    public class RawG726Frame : RawSoundFrame
    {
        /// <summary>
        /// Backing field of BitOrder; it keeps its default value when the parameterless constructor
        /// is used.
        /// </summary>
        private GBitOrder _bitOrder;

        public RawG726Frame()
        {
        }

        public RawG726Frame(IReferencedBytes refBytes, int bitrate, GBitOrder bitorder, int samplesrate)
        {
            UndecodedRefData = refBytes;
            SamplesPerSecond = samplesrate;
            BitsPerSample = 16;
            Channels = 1;
            Bitrate = bitrate;
            BitOrder = bitorder;
        }

        /// <summary>
        /// Same as the four-argument constructor, but SamplesPerSecond is fixed at 8000.
        /// </summary>
        public RawG726Frame(IReferencedBytes refBytes, int bitrate, GBitOrder bitorder)
        {
            UndecodedRefData = refBytes;
            SamplesPerSecond = 8000;
            BitsPerSample = 16;
            Channels = 1;
            Bitrate = bitrate;
            BitOrder = bitorder;
        }

        public GBitOrder BitOrder
        {
            get { return _bitOrder; }
            set { _bitOrder = value; }
        }

        public static int Granularity()
        {
            // Constant 60, independent of bitrate and bit order.
            return 60;
        }
    }
}
