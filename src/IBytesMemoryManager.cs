using System;

namespace Gardalor
{
    /// <summary>
    /// Интерфейс для высокопроизводительной работы с памятью из экстернал плагинов.
    /// Обертка над HUGEMEMORYBUFFER из C#
    /// </summary>
    public interface IBytesMemoryManager : IDisposable
    {
        /// <summary>
        /// Создать управляемый блок байт фиксированного размера
        /// </summary>
        /// <param name="size">Нужный размер</param>
        /// <returns>Обертка над блоком памяти</returns>
        IReferencedBytes CreateReferencedBytes(int size);

        /// <summary>
        /// Создаем управляемый блок байт вытаскивая массив из очереди. Работают счетчики ссылок
        /// </summary>
        /// <param name="bytes">Буфер данных</param>
        /// <returns>Обертка над блоком памяти</returns>
        IReferencedBytes CreateReferencedBytesFrom(byte[] bytes);
        
        /// <summary>
        /// Создаем управляемый блок байт вытаскивая массив из очереди. Работают счетчики ссылок
        /// </summary>
        /// <param name="bytes">Буфер данных</param>
        /// <returns>Обертка над блоком памяти</returns>
        IReferencedBytes CreateReferencedBytesFrom(byte[] bytes, int offset, int count);
    }

    /// <summary>
    /// Приемник информации о температуре кадра
    /// </summary>
    public interface IFrameTemperatureReceiver
    {
        /// <summary>
        /// Добавить информацию о температуре кадра со временем измерения
        /// </summary>
        void AddNewMeasurement(DateTime measurementTimeUtc, float[,] temperatures);
    }
}
