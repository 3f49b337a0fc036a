using System;
using Gardalor.Frames.Sound;

namespace Gardalor.IpDevices.OutputSoundCodecs
{
    /// <summary>
    /// Звуковой кодек, для создания звукового потока, сжатого в соответствии со стандартом IMA ADPCM. 
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class IMAOutputSoundCodec : OutputSoundCodec
    {
        private readonly GBitOrder _bitOrder;
        
        /// <summary>
        /// Создает кодек.
        /// </summary>
        public IMAOutputSoundCodec()
        {
            _samplesRate = 8000;
        }

        /// <summary>
        /// Порядок бит (GBitOrder) в сгенерированном потоке.
        /// </summary>
        public GBitOrder BitOrder { get { return _bitOrder; } }

        /// <summary>
        /// Создает кодек.
        /// </summary>
        public IMAOutputSoundCodec(int desiredCompressedPortionSize = 0, GBitOrder bitOrder = GBitOrder.LittleEndian)
        {
            _samplesRate = 8000;
            _desiredCompressedPortionSize = desiredCompressedPortionSize;
            _bitOrder = bitOrder;
        }

        /// <summary>
        /// Создает кодек c заданной частотой дискретизации.
        /// </summary>
        /// <param name="samplesRate">Частота дискретизации. Необходимо заранее узнать, какой диапазон частоты дискретизации поддерживает устройство. Для IMA должно быть 8000Гц.</param>
        /// <param name="bitOrder">Порядок бит (GBitOrder) в сгенерированном потоке.</param>
        /// <param name="desiredCompressedPortionSize">Ожидаемый размер порции сжатого потока в байтах. Это значение является приблизительным. Устройство, сжимающее поток в соответствии с заданным кодеком, принимает это значение как рекомендованное, и старается вернуть сжатый поток порциями, размер которых совпадает с этим значением. Значение 0 означает, что размер порции - на усмотрение устройства.</param>
        public IMAOutputSoundCodec(int samplesRate, GBitOrder bitOrder, int desiredCompressedPortionSize)
        {
            _samplesRate = samplesRate;
            _desiredCompressedPortionSize = desiredCompressedPortionSize;
            _bitOrder = bitOrder;
        }
    }
}
