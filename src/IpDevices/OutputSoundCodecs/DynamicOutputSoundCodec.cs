using System;
using Gardalor.Frames.Sound;

namespace Gardalor.IpDevices.OutputSoundCodecs
{
    /// <summary>
    /// Звуковой кодек, для создания звукового потока в обычном PCM формате, со свойствами, соответствующими входному звуковому потоку.
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class DynamicOutputSoundCodec : OutputSoundCodec
    {
        /// <summary>
        /// Создает кодек.
        /// </summary>
        public DynamicOutputSoundCodec()
        {
        }
    }
}
