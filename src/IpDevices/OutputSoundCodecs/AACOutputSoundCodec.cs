using System;
using Gardalor.Frames.Sound;

namespace Gardalor.IpDevices.OutputSoundCodecs
{
    /// <summary>
    /// Звуковой кодек, для создания звукового потока, сжатого в соответствии со стандартом AAC.
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class AACOutputSoundCodec: OutputSoundCodec
    {
        private readonly int _bitrate;
        /// <summary>
        /// Битрейт, с которым будет сжат звуковой поток.
        /// </summary>
        public int Bitrate { get {return _bitrate;} }

        /// <summary>
        /// Создает звуковой кодек с необходимыми параметрами для сжатия потока звука в формате AAC.
        /// </summary>
        public AACOutputSoundCodec(int bitrate, int samplesRate, int channels, int desiredCompressedPortionSize = 0)
        {
            _bitrate = bitrate;
            _samplesRate = samplesRate;
            _channels = channels;
            _desiredCompressedPortionSize = desiredCompressedPortionSize;
        }
    }
}
