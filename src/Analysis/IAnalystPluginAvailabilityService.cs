using System;
using System.Collections.Generic;

namespace Gardalor.Analysis
{
    /// <summary>
    /// Сервис, получения списка доступных для канала плагинов аналитик
    /// </summary>
    public interface IAnalystPluginAvailabilityService : IService
    {
        IReadOnlyList<Guid> GetChannelAvailablePlugins(Guid channelId);
    }
}
