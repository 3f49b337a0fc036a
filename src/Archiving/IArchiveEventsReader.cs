/*
 * Declares read queries over the archive: event types, channels, special and system events, face
 * events matched by a pattern, unified-log events, and the stored video frame nearest a time. It
 * also inherits IService and IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Gardalor.Archiving
{
    public interface IArchiveEventsReader : IService, IDisposable
    {
        List<EventTypeInfo> GetEventTypes(bool? onlyUnifiedLogEvents, bool isOnlyWithGuiName);
        List<RawChannelInfo> GetChannels(Guid? filteredPlugin);
        FindSpecialEventsResult FindSpecialEvents(SpecialEventsSearchParams searchParams);
        Task<FindSpecialEventsResult> FindFaceEventsByPatternAsync(SpecialEventsSearchParams searchParams, CubeSearchParams cubeSearchParams);
        FindSpecialEventsResult FindSpecialSystemEvents(SpecialEventsSearchParams searchParams);
        /// <summary>
        /// The image comes back through out parameters as raw bytes with width, height, stride and
        /// format, plus a nullable frame time; dir defaults to Near.
        /// </summary>
        bool FindVideoFrameNearest(Guid srcId, DateTime time, out int width, out int height, out int stride, out int format, out byte[] bytes, out DateTime? frameTime, ArchiveFrameSearchDirection dir = ArchiveFrameSearchDirection.Near);
        Task<FindUnifiedLogEventsResult> FindUnifiedLogEventsAsync(UnifiedLogEventsSearchParams searchParams);
    }
}
