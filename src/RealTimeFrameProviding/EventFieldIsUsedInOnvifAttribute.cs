using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>Marks event's field to be used in ONVIF output.</summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public sealed class EventFieldIsUsedInOnvifAttribute : Attribute
	{
		/// <summary>Marks event's field to be used in ONVIF output.</summary>
		public EventFieldIsUsedInOnvifAttribute()
		{
		}
	}
}
