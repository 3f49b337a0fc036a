using System;

namespace Gardalor.Frames.Sound
{
    /// <summary>
    /// Формат представления чанка (фрагмента банальным языком)
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public enum AACProfile
    {
        MAIN = 1,
        LC = 2,
        SSR = 3,
        LTP = 4
    }

    /// <summary>
    /// Порядок байт
    /// </summary>
    public enum GBitOrder
    {
        LittleEndian,
        BigEndian
    }


}
