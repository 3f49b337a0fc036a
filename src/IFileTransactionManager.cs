namespace Gardalor
{
    /// <summary>
    /// Интерфейс для обмена файлами между процессах
    /// </summary>
    public interface IFileTransactionManager
    {
        /// <summary>
        /// Запись файла в рамках транзакции
        /// </summary>
        bool WriteWithTransaction(string fileToWrite, byte[] bytesToWrite);
        
        /// <summary>
        /// Проверка файлы на существование на диске
        /// </summary>
        bool IsFileExists(string filePath);
        
        /// <summary>
        /// Чтение файла в рамках транзакции
        /// </summary>
        byte[] ReadWithTransaction(string fileToWrite);
    }
}
