using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>Отмечает поле как исходное в наборе полей для маппинга в Onvif событие.</summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public sealed class EventFieldIsUsedAsOnvifSourceAttribute : Attribute
	{
		/// <summary>Отмечает поле как исходное в наборе полей для маппинга в Onvif событие.</summary>
		public EventFieldIsUsedAsOnvifSourceAttribute()
		{
		}
	}
}
