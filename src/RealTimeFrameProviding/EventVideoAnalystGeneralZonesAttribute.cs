/*
 * Tags an event field with analyst Guids. AllowMultiple lets one field carry several, each fixed
 * once constructed.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
	public class EventVideoAnalystGeneralZonesAttribute : Attribute
	{
		public Guid AnalystId { get; }

		public EventVideoAnalystGeneralZonesAttribute(Guid analystId)
		{
			AnalystId = analystId;
		}
		public EventVideoAnalystGeneralZonesAttribute(string analystGuidStr)
		{
			// new Guid(string) throws if analystGuidStr is malformed.
			AnalystId = new Guid(analystGuidStr);
		}
	}
}
