using System;
using System.Drawing;

namespace Gardalor
{
    /// <summary>
    /// Обертка над картинкой
    /// </summary>
    public interface IReferencedImage : IReferencedData
    {
        /// <summary>
        /// UTC время UTC. Нуль означает, что время не установлено
        /// </summary>
        DateTime Timestamp { get; }

        /// <summary>
        /// Размер кадра
        /// </summary>
        Size Size { get; }

        /// <summary>
        /// Точная ширина кадра
        /// </summary>
        int Stride { get; }

        /// <summary>
        /// Размер одного пикселя
        /// </summary>
        int BitPerPixel { get; }
        
        /// <summary>
        /// Метод получения байтов. Если обертка контролирует уничтожение неуправляемой памяти,
        /// то метод вернет null
        /// </summary>
        IUnsafeBytes TryGetUnsafeBytes();
    }
}
