using Gardalor.Analysis;
using Gardalor.Archiving;
using Gardalor.Frozen.ConfigStorage;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor
{
    public interface IPluginHostFactory
    {
        /// <summary>
        /// Размер фреймбуфера для плагинов аналитика. Пока не меняется динамически.
        /// </summary>
        /// <param name="maxBufferPoolSize">Максимальный размер буфера. При достегии лимита закрываются плагины, выделившие больше всех</param>
        /// <param name="maxBufferSize">Максимальный размер одного куска памяти</param>
        IBytesMemoryManager CreateBytesMemoryManager(long maxBufferPoolSize = 1 << 24, int maxBufferSize = 1 << 19);

        /// <summary>
        /// Получить менеджер для обмена файлами внутри плагина
        /// </summary>
        /// <returns>IO файлы менеджер</returns>
        IFileTransactionManager CreateFileTransactionManager();

        /// <summary>
        /// Отдает готовый клиент для использования плагинами
        /// Важно: никаких дополнительных инициализаций не требуется
        /// </summary>
        ITcpClientFactory CreateTcpClientFactory(ConnectionParameters conParams);

        /// <summary>
        /// Получить сервис данных конфигурации плагинов
        /// </summary>
        IPluginConfigDataService CreatePluginConfigDataService();

        IAnalystPluginCommandSender CreateAnalystPluginCommandSender();
        IPluginsConfigReader CreatePluginsConfigReader();
    }
}
