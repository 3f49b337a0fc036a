/*
 * A data-free class attribute that derived event classes inherit.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class EventNotUseInScenarios : Attribute
	{
	    public EventNotUseInScenarios() { }
	}
}
