/*
 * Mutable, serializable result of a special-event search: the events found and, when known, the
 * earliest archive time in storage.
 */
using System;
using Gardalor.RealTimeFrameProviding;
using JetBrains.Annotations;

namespace Gardalor.Archiving
{
	/// <summary>
	/// Результат поиска специальных событий
	/// </summary>
	[Serializable]
	[GardalorSerializable]
	public class FindSpecialEventsResult
	{
		/// <summary>
		/// Минимальное время в архиве системы, присутствующей в слое хранения
		/// </summary>
		[CanBeNull]
		public DateTime? MinArchiveTime;

		public IArchiveEvent[] Events;

		/// <summary>
		/// Starts with an empty array rather than null, so callers can enumerate Events at once.
		/// </summary>
		public FindSpecialEventsResult()
		{
			MinArchiveTime = null;
			Events = Array.Empty<IArchiveEvent>();
		}

		public FindSpecialEventsResult(DateTime? minArchiveTime, IArchiveEvent[] events)
		{
			MinArchiveTime = minArchiveTime;
			Events = events;
		}
	}
}
