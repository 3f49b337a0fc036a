/*
 * A data-free field attribute. Only its presence on an event field carries meaning.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public class EventFieldIsOptionalForReading : Attribute
	{
		public EventFieldIsOptionalForReading()
		{
		}
	}
}
