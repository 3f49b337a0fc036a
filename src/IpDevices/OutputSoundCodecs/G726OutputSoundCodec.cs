using System;
using Gardalor.Frames.Sound;

namespace Gardalor.IpDevices.OutputSoundCodecs
{
    /// <summary>
    /// Звуковой кодек, для создания звукового потока, сжатого в соответствии со стандартом G.726.
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class G726OutputSoundCodec : OutputSoundCodec
    {
        private readonly int _bitrate;
        private readonly GBitOrder _bitOrder;

        /// <summary>
        /// Битрейт, с которым будет сжат звуковой поток.
        /// </summary>
        public int Bitrate { get { return _bitrate; } }

        /// <summary>
        /// Порядок бит (GBitOrder) в сгенерированном потоке.
        /// </summary>
        public GBitOrder BitOrder { get { return _bitOrder; } }

        /// <summary>
        /// Создает звуковой кодек с необходимыми параметрами для сжатия потока звука в формате G.726.
        /// </summary>
        /// <param name="bitrate">Битрейт, с которым должно быть сжато. Диапазон с которым умеет работать внутренний энкодер, указан в описании возможностей кодеков устройства.</param>
        /// <param name="bitOrder">Порядок бит (GBitOrder) в сгенерированном потоке.</param>
        public G726OutputSoundCodec(int bitrate, GBitOrder bitOrder) : this(bitrate, bitOrder, 0) { }

        /// <summary>
        /// Создает звуковой кодек с необходимыми параметрами для сжатия потока звука в формате G.726.
        /// </summary>
        /// <param name="bitrate">Битрейт, с которым должно быть сжато. Диапазон с которым умеет работать внутренний энкодер, указан в описании возможностей кодеков устройства.</param>
        /// <param name="bitOrder">Порядок бит (GBitOrder) в сгенерированном потоке.</param>
        /// <param name="desiredCompressedPortionSize">Ожидаемый размер порции сжатого потока в байтах. Это значение является приблизительным. Устройство, сжимающее поток в соответствии с заданным кодеком, принимает это значение как рекомендованное, и старается вернуть сжатый поток порциями, размер которых совпадает с этим значением. Значение 0 означает, что размер порции - на усмотрение устройства.</param>
        public G726OutputSoundCodec(int bitrate, GBitOrder bitOrder, int desiredCompressedPortionSize = 0) : this(bitrate, bitOrder, 8000, desiredCompressedPortionSize) { }

        /// <summary>
        /// Создает кодек c заданной частотой дискретизации и ожидаемым размером порции сжатого потока.
        /// </summary>
        /// <param name="bitrate">Битрейт, с которым должно быть сжато. Диапазон с которым умеет работать внутренний энкодер, указан в описании возможностей кодеков устройства.</param>
        /// <param name="bitOrder">Порядок бит (GBitOrder) в сгенерированном потоке.</param>
        /// <param name="samplesRate">Частота дискретизации. Необходимо заранее узнать, какой диапазон частоты дискретизации поддерживает устройство.</param>
        /// <param name="desiredCompressedPortionSize">Ожидаемый размер порции сжатого потока в байтах. Это значение является приблизительным. Устройство, сжимающее поток в соответствии с заданным кодеком, принимает это значение как рекомендованное, и старается вернуть сжатый поток порциями, размер которых совпадает с этим значением. Значение 0 означает, что размер порции - на усмотрение устройства.</param>
        public G726OutputSoundCodec(int bitrate, GBitOrder bitOrder, int samplesRate, int desiredCompressedPortionSize = 0)
        {
            _bitrate = bitrate;
            _bitOrder = bitOrder;
            _samplesRate = samplesRate;
            _desiredCompressedPortionSize = desiredCompressedPortionSize;
        }
    }
}
