using System;
using System.Windows;

namespace Gardalor.Analysis
{
    /// <summary>
    /// Определяет интерфейс для описания движущегося объекта в кадре видеоотображения
    /// </summary>
    public interface IMotionObjectDescription
    {
        /// <summary>
        /// Возвращает прямоугольник, в границах которого отображается движущийся объект.
        /// </summary>
        Rect ObjectRect { get; }

        /// <summary>
        /// Возвращает информацию об индексе объекта
        /// </summary>
        MotionObjectIndex Index { get; }

        /// <summary>
        /// Возвращает уникальный идентификатор движущегося объекта.
        /// Движущиеся объекты, которые были обнаружены на последовательности кадров, принадлежащих к одному и тому же видеопотоку.
        /// Идентификатор должен быть такой же для всех движущихся объектов, которые были найдены.
        /// Таким образом можно определить траекторию движения.
        /// </summary>
        Guid Id { get; }

        /// <summary>
        /// Возвращает момент обнаружения движения объекта в формате UTC.
        /// </summary>
        DateTime FrameTimeUtc { get; }

        IMotionObjectDescription Clone();
    }
}
