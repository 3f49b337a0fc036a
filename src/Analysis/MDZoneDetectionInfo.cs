using System.Runtime.InteropServices;

namespace Gardalor.Analysis
{
    /// <summary>
    /// Описание результата работы детектора движения.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct MDZoneDetectionInfo
    {
        /// <summary>
        /// Количество движущихся объектов.
        /// </summary>
        public int motionObjectsCount;
        
        /// <summary>
        /// Список блоков, в котором произошло движение.
        /// </summary>
        public unsafe short* motionBlocks;
        
        /// <summary>
        /// Карта цветов для зоны (0 - 255)
        /// </summary>
        public unsafe byte* colormap;
    }
}
