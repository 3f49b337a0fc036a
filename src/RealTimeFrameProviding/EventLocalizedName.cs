using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>
	/// Атрибут для хранения локализованного имени события для использования в интерфейсе выбора сценариев
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class EventLocalizedName : Attribute
	{
		public string Value { get; set; }
		public EventLocalizedName(string value)
		{
			Value = value;
		}
	}
}
