using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>Marks event to be used in ONVIF server.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class EventIsUsedInOnvifAttribute : Attribute
	{
		public EventIsUsedInOnvifAttribute(params string[] onvifEventTopics)
		{
			OnvifEventTopics = onvifEventTopics;
		}

		/// <summary>Event topics to be used in ONVIF.</summary>
		public string[] OnvifEventTopics { get; }
	}
}
