using Gardalor.RealTimeFrameProviding;
using System;

namespace Gardalor
{
    /// <summary>
    /// Делегат для обработки событий
    /// </summary>
    /// <param name="channelId">Id канала, сгенерировавшего событие</param>
    /// <param name="rawEvent">сгенерированное событие</param>
    /// <param name="isAlarm">true, если это тревожное событие. Запись тревожных событий выполняется принудительно, 
    ///                     для нетревожных событий запись зависит от настроек серверной части</param>
    public delegate void EventsHandler(Guid channelId, RawEvent rawEvent, bool isAlarm);
}
