using System;
using Gardalor.Frames.Sound;

namespace Gardalor.IpDevices.OutputSoundCodecs
{
    /// <summary>
    /// Указывает формат сжатия звукового контента, который следует запросить у устройства.
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public abstract class OutputSoundCodec
    {
        protected int _samplesRate;
        protected int _bitsPerSample;
        protected int _channels;
        protected int _desiredCompressedPortionSize;

        /// <summary>
        /// Gets the samples rate.
        /// </summary>
        /// <value>The samples rate.</value>
        public int SamplesRate { get { return _samplesRate; } }

        /// <summary>
        /// Gets the bits per sample for decompressed PCM audio stream.
        /// </summary>
        /// <value>The bits per sample.</value>
        public int BitsPerSample { get { return _bitsPerSample; } }

        /// <summary>
        /// Gets the number of channels for decompressed PCM audio stream.
        /// </summary>
        /// <value>The number of channels.</value>
        public int Channels { get { return _channels; } }

        /// <summary>
        /// Gets the size of desired portion of compressed data.
        /// It helps to improve performance when polling by not requesting too much data.
        /// It reduces latency.
        /// </summary>
        /// <value>The size of desired portion of compressed data.</value>
        public int DesiredCompressedPortionSize { get { return _desiredCompressedPortionSize; } }

        /// <summary>
        /// Предотвращает от создания экземпляров данного класа извне.
        /// </summary>
        protected OutputSoundCodec()
        {
        }
    }
}
