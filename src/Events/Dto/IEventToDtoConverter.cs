using System;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.Events.Dto;

/// <summary>
/// Конвертер события в первит для передачи на HtmlFlow Interactor
/// </summary>
public interface IEventToDtoConverter
{
    EventDtoBase Convert(RawEvent rawEvent);
}
