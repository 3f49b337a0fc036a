using System.Runtime.InteropServices;

namespace Gardalor.Analysis
{
    /// <summary>
    /// Информация о движущемся объекте.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct MDObjectInfo
	{
        /// <summary>
        /// Координаты X для карты движения. Отсчитывается с нуля. Рассчитываются по карте MotionMap.
        /// </summary>
		public unsafe short* motionX;
        
        /// <summary>
        /// Координаты Y для карты движения. Отсчитывается с нуля. Рассчитываются по карте MotionMap.
        /// </summary>
		public unsafe short* motionY;
        
        /// <summary>
        /// Размер списка motionX и motionY.
        /// </summary>
		public int motionLenght;
        
        /// <summary>
        /// Ширина карты движения в пикселях.
        /// </summary>
		public short mapWidth;
        
        /// <summary>
        /// Высота карты движения в пикселях.
        /// </summary>
		public short mapHeight;

        /// <summary>
        /// Минимальное значение Х в карте движения.
        /// </summary>
		public short minX;
        
        /// <summary>
        /// Максимальное значение Х в карте движения.
        /// </summary>
		public short maxX;
        
        /// <summary>
        /// Минимальное значение Y в карте движения.
        /// </summary>
		public short minY;
        
        /// <summary>
        /// Максимальное значение Y в карте движения.
        /// </summary>
		public short maxY;
	}
}
