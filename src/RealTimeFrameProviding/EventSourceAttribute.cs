/*
 * Tags a class with source Guids. AllowMultiple lets one class carry several, each parsed by
 * Guid.Parse.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public class EventSourceAttribute : Attribute
	{
		public EventSourceAttribute(string sourceId)
		{
			SourceId = Guid.Parse(sourceId);
		}

		public Guid SourceId { get; set; }
	}
}
