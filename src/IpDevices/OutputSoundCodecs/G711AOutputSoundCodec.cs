using System;
using Gardalor.Frames.Sound;

namespace Gardalor.IpDevices.OutputSoundCodecs
{
    /// <summary>
    /// Звуковой кодек, для создания звукового потока, сжатого в соответствии со стандартом G.711 a-law. 
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class G711AOutputSoundCodec : OutputSoundCodec
    {
        /// <summary>
        /// Создает кодек.
        /// </summary>
        public G711AOutputSoundCodec()
        {
            _samplesRate = 8000;
        }

        /// <summary>
        /// Создает кодек.
        /// </summary>
        public G711AOutputSoundCodec(int desiredCompressedPortionSize = 0)
        {
            _samplesRate = 8000;
            _desiredCompressedPortionSize = desiredCompressedPortionSize;
        }

        /// <summary>
        /// Создает кодек c заданной частотой дискретизации.
        /// </summary>
        /// <param name="samplesRate">Частота дискретизации. Необходимо заранее узнать, какой диапазон частоты дискретизации поддерживает устройство. Для G711A должно быть 8000Гц.</param>
        /// <param name="desiredCompressedPortionSize">Ожидаемый размер порции сжатого потока в байтах. Это значение является приблизительным. Устройство, сжимающее поток в соответствии с заданным кодеком, принимает это значение как рекомендованное, и старается вернуть сжатый поток порциями, размер которых совпадает с этим значением. Значение 0 означает, что размер порции - на усмотрение устройства.</param>
        public G711AOutputSoundCodec(int samplesRate, int desiredCompressedPortionSize)
        {
            _samplesRate = samplesRate;
            _desiredCompressedPortionSize = desiredCompressedPortionSize;
        }
    }
}
