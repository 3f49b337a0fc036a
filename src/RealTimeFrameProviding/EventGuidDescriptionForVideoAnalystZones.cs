/*
 * Tags an event field with one analyst Guid, given directly or as a string.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public class EventGuidDescriptionForVideoAnalystZones : Attribute
	{
		public Guid AnalystId { get; set; }

		public EventGuidDescriptionForVideoAnalystZones(Guid analystId)
		{
			AnalystId = analystId;
		}
		public EventGuidDescriptionForVideoAnalystZones(string analystGuidStr)
		{
			// new Guid(string) throws on a malformed string, so a bad argument fails when the
			// attribute is instantiated.
			AnalystId = new Guid(analystGuidStr);
		}
	}
}
