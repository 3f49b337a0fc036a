using System;

namespace Gardalor
{
    /// <summary>
    /// Обертка над байтами
    /// </summary>
    public interface IUnsafeBytes : IReferencedData
    {
        /// <summary>
        /// Указатель на первый элемент
        /// </summary>
        IntPtr Ptr { get; }
        
        int Length { get; }
        
        /// <summary>
        /// Создает обертку над частью памяти.
        /// </summary>
        /// <param name="offset">Относительное смещение в байтах</param>
        /// <returns>Созданная обертка</returns>
        IUnsafeBytes CreateSubBytes(int offset);
    }

}
