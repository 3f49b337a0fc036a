using Gardalor.Archiving;
using Gardalor.Services;

namespace Gardalor.Analysis
{
    /// <summary>
    /// Необходимые подсистемы для запуска плагинов аналитики. Передается в плагин аналитики перед запуском потока видео.
    /// </summary>
    public interface IPluginAnalystToolSet
    {
        /// <summary>
        /// Для работы с конфигом сервера
        /// </summary>
        IPluginsConfigReader ConfigReader { get; }

        /// <summary>
        /// Для работы с данными архива событий
        /// </summary>
        IArchiveEventsReader ArchiveEventsReader { get; }
        
        /// <summary>
        /// Для запосов на изменение размера картинки
        /// </summary>
        IImageResizer ImageResizer { get; }

        /// <summary>
        /// Оболочка для запросов на формирования различных видов картинок
        /// </summary>
        IImageCreator ImageCreator { get; }

        /// <summary>
        /// Контейнер зависимостей по сервисам видео аналитики (VideoAnalyticsDependency)
        /// </summary>
        IVideoAnalyticDependency Dependencies { get; }
    }
}
