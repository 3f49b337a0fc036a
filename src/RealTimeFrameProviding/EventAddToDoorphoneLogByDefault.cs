using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>
	/// Атрибут для указания того, что выполнению сценария или его действия типа EventProcessorAction из мастера настройки сценариев будет соответствовать выполнение записи события в журнал переговорных устройств.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	//class для совместимости со старыми событиями, которые уже заведены с атрибутом EventAddToDoorphoneLogByDefault
	public class EventAddToDoorphoneLogByDefault : EventActionByDefault { public EventAddToDoorphoneLogByDefault() {}  }
}
