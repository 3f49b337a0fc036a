using System.Collections.Generic;

namespace Gardalor.Analysis.VideoAnalysts
{
    /// <summary>
    /// Аналитик, имеющий зоны в общих настройках
    /// </summary>
    public interface IGeneralZonesAnalyst
    {
        List<VideoAnalystZone> GetGeneralZones(object generalSettings);
    }
}
