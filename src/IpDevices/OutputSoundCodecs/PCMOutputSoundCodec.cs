using System;
using Gardalor.Frames.Sound;

namespace Gardalor.IpDevices.OutputSoundCodecs
{
    /// <summary>
    /// Звуковой кодек, для создания звукового потока в обычном PCM формате.
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class PCMOutputSoundCodec : OutputSoundCodec
    {
        /// <summary>
        /// Создает кодек.
        /// </summary>
        /// <param name="samplesRate">Частота дискретизации.</param>
        /// <param name="bitsPerSample">Количество бит на отсчет.</param>
        /// <param name="channels">Количество каналов звука. Для стереозвука должно быть 2. Для большинства случаев - 1.</param>
        /// <param name="desiredCompressedPortionSize">Ожидаемый размер порции сжатого потока в байтах. Это значение является приблизительным. Устройство, сжимающее поток в соответствии с заданным кодеком, принимает это значение как рекомендованное, и старается вернуть сжатый поток порциями, размер которых совпадает с этим значением. Значение 0 означает, что размер порции - на усмотрение устройства.</param>
        public PCMOutputSoundCodec(int samplesRate, int bitsPerSample, int channels, int desiredCompressedPortionSize = 0)
        {
            _samplesRate = samplesRate;
            _bitsPerSample = bitsPerSample;
            _channels = channels;
            _desiredCompressedPortionSize = desiredCompressedPortionSize;
        }
    }
}
