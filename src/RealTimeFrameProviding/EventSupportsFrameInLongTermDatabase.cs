/*
 * A data-free class attribute. Its presence on an event class is the whole signal.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class EventSupportsFrameInLongTermDatabase : Attribute
	{
		public EventSupportsFrameInLongTermDatabase()
		{
		}
	}
}
