/*
 * Serializable analytics-server event DTO that passes a fixed type name to its base and carries
 * channel, raw event, category and initiator as settable properties.
 */
using System;

using Gardalor.Events.Dto;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.VideoAnalyticsServer
{
	[Serializable, GardalorSerializable]
	public class VideoAnalyticsServerEvent : EventDtoBase
	{
		public Guid ChannelId { get; set; }

		public RawEvent RawEvent { get; set; }

		public EventCategories EventCategory { get; set; }

		public EventInitiator EventInitiator { get; set; }

		public VideoAnalyticsServerEvent()
			: base("VideoAnalyticsServerEvent")
		{
		}
	}
}
