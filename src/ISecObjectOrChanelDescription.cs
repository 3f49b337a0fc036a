using System;
using System.Windows;

namespace Gardalor
{
    /// <summary>
    /// Интерфейс объекта/канала
    /// </summary>
    public interface ISecObjectOrChanelDescription
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        Guid Id { get; }
        /// <summary>
        /// Имя
        /// </summary>
        string Name { get; }
    }
}
