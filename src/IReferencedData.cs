using System;

namespace Gardalor
{
    /// <summary>
    /// Обертка над байтами 
    /// </summary>
    public interface IReferencedData : IDisposable
    {
        /// <summary>
        /// Создает копию обертки
        /// </summary>
        IReferencedData CreateReferencedCopy();
    }

}
