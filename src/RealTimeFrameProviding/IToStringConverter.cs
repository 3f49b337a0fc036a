/*
 * Turns ids and enum values into displayable text. It covers channels, events, event processors,
 * analysts, users, stream kinds, video analyst zones, servers, subsystems, initiator types and
 * archive mark categories. Each conversion returns a bool and passes the text out, and two
 * settable ids are kept on the converter.
 */
using System;
using Gardalor.Events;
using Gardalor.IpDevices;

namespace Gardalor.RealTimeFrameProviding
{
    public interface IToStringConverter : IService
    {
        Guid PredefinedChannelId { get; set; }

        Guid PredefinedEventId { get; set; }

        bool TryConvertToChannelName(Guid channelId, out string result);

        bool TryConvertToEventName(Guid eventId, out string result);

        bool TryConvertToEventProcessorName(Guid eventProcessorId, out string result);

        bool TryConvertToAnalystName(Guid analystId, out string result);

        /// <summary>
        /// A user is resolved from the id together with an external user name.
        /// </summary>
        bool TryConvertToUserName(Guid userId, string externalUsername, out string result);

        bool TryConvertToChannelStreamTypeName(ChannelStreamTypes channelStreamType, out string result);

        /// <summary>
        /// A zone is looked up by its own id together with its owner channel and owner event type.
        /// </summary>
        bool TryConvertToVideoAnalystZoneName(Guid videoAnalystZoneId, Guid ownerChannelId, Guid ownerEventTypeId, out string zoneName);

        bool TryConvertToVideoAnalystZoneNameWithPredifiendChannelId(Guid videoAnalystZoneId, out string zoneName);

        bool TryConvertToServerName(Guid serverId, out string result);

        bool TryConvertToServerIp(Guid serverId, out string result);

        bool TryConvertToServerNameWithIp(Guid serverId, out string result);

        bool TryConverToSubSystemName(SubSystemTypes subSystemType, out string result);

        bool TryConvertToEventInitiatorTypeName(EventInitiatorTypes eventInitiatorTypes, out string result);

        bool TryConvertToArchiveMarkName(Guid archiveMarkCategoryId, out string result);
    }
}
