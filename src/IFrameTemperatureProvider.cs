using System;
using System.Windows;

namespace Gardalor
{
    /// <summary>
    /// Можно добыть информацию об измерении температуры для кадра 
    /// </summary>
    public interface IFrameTemperatureProvider
    {
        /// <summary>
        /// Результат измерения температуры в ответ на запроc
        /// </summary>
        float GetRegionTemperature(DateTime dateTime, Rect normalizedFaceRect);
    }
}
