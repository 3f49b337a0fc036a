using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>Аннотация события или формы (класса со словарем событий. Например, 'ArchiveMaintenanceForms')</summary>
	/// <remarks>This event will not be interpreted locally and his scenario will not be executed.</remarks>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class EventLocalOnly : Attribute
	{
		public EventLocalOnly()
		{}
	}
}
