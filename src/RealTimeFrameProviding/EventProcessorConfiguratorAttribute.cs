/*
 * Tags a class with an event processor type Guid. Guid.Parse throws when the attribute is
 * instantiated if the string is malformed.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
    [AttributeUsage(AttributeTargets.Class)]
    public class EventProcessorConfiguratorAttribute : Attribute
    {
        public Guid EventProcessorTypeId { get; }

        public EventProcessorConfiguratorAttribute(string eventProcessorTypeId)
        {
            EventProcessorTypeId = Guid.Parse(eventProcessorTypeId);
        }
    }
}
