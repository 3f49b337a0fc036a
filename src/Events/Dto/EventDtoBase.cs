/*
 * Serializable base for event DTOs, holding only an event name fixed at construction.
 */
using System;

namespace Gardalor.Events.Dto
{
    [Serializable]
    [GardalorSerializable]
    public class EventDtoBase
    {
        public EventDtoBase(string eventName)
        {
            EventName = eventName;
        }
        public string EventName { get; }
    }
}
