using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>
	/// Атрибут для указания того, что выполнению сценария или его действия типа EventProcessorAction из мастера настройки сценариев будет соответствовать запрет записи переданного события.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class EventDisableRecordingByDefault : EventActionByDefault { public EventDisableRecordingByDefault() { } }
}
