namespace Gardalor
{
    /// <summary>
    /// Информация о текущем запущенном клиенте.
    /// </summary>
    public interface IPluginAppInfo
    {
        /// <summary>
        /// Брендинг приложения.
        /// </summary>
        string BrandName { get; }

        /// <summary>
        /// Путь к приложению, в котором произошла загрузка плагинов.
        /// </summary>
        string AppPath { get; }

        /// <summary>
        /// Имя приложения
        /// </summary>
        string AppName { get; }

        /// <summary>
        /// Путь для получения данных о серверах системы.
        /// Нужен для запись  на конфиг на удаленную машину в случае обработки событий в другом месте кластера
        /// </summary>
        string CommonApplicationConfigPath { get; }
        
        /// <summary>
        /// Папка, в которой локально клиент хранит планы/схемы объекта.
        /// </summary>
        string ClientPlansImagesPath { get; }

    }
}
