using System;
using System.Collections.Generic;

namespace Gardalor.Action_
{
    /// <summary>
    /// Настройки плагинов действий с зонами мониторинга
    /// </summary>
    public interface IPluginSettingsWithZones
    {
        /// <summary>
        /// Зоны мониторинга, при пересечении которых произошло событие
        /// </summary>
        List<Guid> MonitoringZoneIds { get; }
    }
}
