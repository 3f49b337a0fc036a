using System;

namespace Gardalor
{
    /// <summary>
    /// Поставщик аналитических данных камер
    /// </summary>
    public interface ICameraAnalyticsProvider
    {
        /// <summary>
        /// Получить поставщика информации о температуре для канала
        /// </summary>
        /// <param name="channelId">Идентификатор канала</param>
        IFrameTemperatureProvider GetTemperatureProvider(Guid channelId);
    }
}
