using Gardalor.RealTimeFrameProviding;

namespace Gardalor
{
    public interface ITcpClientFactory
    {
        /// <summary>
        /// Создает клиент для коммуникаций по TCP
        /// </summary>
        ITcpClient CreateTcpClient();

        ITcpClient CreateTcpClient(ConnectionParameters conParams);

        /// <summary>
        /// Фабрика для созданиия клиента для коммуникаций по TCP
        /// Для того, чтобы создать TCP соединение, используем TcpClient и его обертку TcpClientDev (так нужно делать для подключения протоколов Arhive и Binary)
        /// </summary>
        /// <returns>Возвращает объект ITcpClient</returns>
        [System.Obsolete("CreateTcpClient(bool isNarrow, bool ipv6Enabled) is left for compatibility. Use CreateTcpClient(ConnectionParameters conParams) instead")]
        ITcpClient CreateTcpClient(bool isNarrow, bool ipv6Enabled);

        /// <summary>
        /// Создает объект для работы с HTTP-запросами.
        /// </summary>
        /// <param name="queryPath">Поисковый запрос.</param>
        /// <returns>Объект для работы с HTTP-запросами.</returns>
        IWebRequest CreateWebRequest(string queryPath);
    }
}
