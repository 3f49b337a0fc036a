/*
 * Attaches one settable string Value to an event field, inherited by overriding members.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public class EventFieldLocalizedName : Attribute
	{
		public string Value { get; set; }
		public EventFieldLocalizedName(string value)
		{
			Value = value;
		}
	}
}
