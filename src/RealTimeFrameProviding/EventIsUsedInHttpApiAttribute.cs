using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>Отметка события для его использования в HTTP API Сервера Каналов для отправки журнальной записи о событии.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class EventIsUsedInHttpApiAttribute : Attribute
	{}
}
