/*
 * Serializable result of a unified-log search: events with initiator data and, when known, the
 * earliest archive time. Both fields are readonly and set only by a constructor.
 */
using System;
using System.Runtime.Serialization;
using Gardalor.RealTimeFrameProviding;
using JetBrains.Annotations;

namespace Gardalor.Archiving
{
	[Serializable]
	[GardalorSerializable]
	public class FindUnifiedLogEventsResult
	{
		/// <summary>
		/// Минимальное время в архиве системы, присутствующей в слое хранения
		/// </summary>
		[OptionalField, CanBeNull]
		public readonly DateTime? MinArchiveTime;

		[OptionalField]
		public readonly IArchiveEventWithInitiator[] EventsWithInitiator;

		/// <summary>
		/// Uses an empty array rather than null, so an empty result can be enumerated without a
		/// null check.
		/// </summary>
		public FindUnifiedLogEventsResult()
		{
			MinArchiveTime = null;
			EventsWithInitiator = Array.Empty<IArchiveEventWithInitiator>();
		}

		public FindUnifiedLogEventsResult(
			DateTime? minArchiveTime,
			IArchiveEventWithInitiator[] eventsWithInitiator)
		{
			MinArchiveTime = minArchiveTime;
			EventsWithInitiator = eventsWithInitiator;
		}
	}
}
