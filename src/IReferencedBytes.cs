namespace Gardalor
{
    /// <summary>
    /// Обертка над байтами
    /// </summary>
    public interface IReferencedBytes : IReferencedData
    {
        /// <summary>
        /// Смещение
        /// </summary>
        int Offset { get; }

        /// <summary>
        /// Длинна
        /// </summary>
        int Length { get; }

        /// <summary>
        /// Байты
        /// </summary>
        byte[] Buffer { get; }

        /// <summary>
        /// Получить байт из любого места
        /// </summary>
        /// <param name="relativeIndex"> Если relativeIndex = 0, то байт будет из Offset</param>
        /// <returns>Байт</returns>
        byte this[int relativeIndex] { get; set; }

        /// <summary>
        /// Создает копию обертки
        /// </summary>
        IReferencedBytes CreateReferencedBytesCopy();

        /// <summary>
        /// Создать обертку, ссылающуюся на часть памяти той же обертки
        /// </summary>
        /// <param name="startIndex">Индекс относительно отертки. Если startIndex = 0, то обертка создается над собственным Offset</param>
        /// <param name="length">Длинна</param>
        IReferencedBytes CreateSubReferencedBytes(int startIndex, int length);
        
    }
}
