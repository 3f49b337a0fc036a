using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>
	/// Абстракция для указания того, с каким параметром по умолчанию будет запущен сценарий или его действие типа EventProcessorAction из мастера настройки сценариев.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public abstract class EventActionByDefault : Attribute
	{
		protected EventActionByDefault() { }
	}
}
