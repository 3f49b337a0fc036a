/*
 * Describes one event type by id, name, subclass names, the ids of its event sources and whether
 * its frames are supported in the long-term database; all fields stay public and mutable.
 */
using System;
using System.Collections.Generic;

namespace Gardalor.Archiving
{
    public class EventTypeInfo
    {
        public Guid Id;
        public string Name;
        public string[] SubClassNames;
        public List<Guid> EventSourceIds;
        public bool DoesEventSupportFrameInLongTermDatabase;

        public EventTypeInfo(Guid id, string name, string[] subClassNames, List<Guid> eventSourceIds, bool doesEventSupportFrameInLongTermDatabase)
        {
            this.Id = id;
            this.Name = name;
            this.SubClassNames = subClassNames;
            this.EventSourceIds = eventSourceIds;
            this.DoesEventSupportFrameInLongTermDatabase = doesEventSupportFrameInLongTermDatabase;
        }
    }
}
