/*
 * A span of archive time whose duration is computed once at construction and then fixed; for
 * example, 10:00 to 10:05 gives five minutes, and an end earlier than the start gives a negative
 * duration.
 */
using System;

namespace Gardalor.IpDevices.Storage.Archive
{
    [Serializable]
    [GardalorSerializable]
    public class ArchiveFragment
    {
        public DateTime StartTime { get; private set; }

        public DateTime EndTime { get; private set; }

        public TimeSpan Duration { get; private set; }

        public ArchiveFragment(DateTime startTime, DateTime endTime)
        {
            StartTime = startTime;
            EndTime = endTime;
            Duration = EndTime - StartTime;
        }
    }
}
