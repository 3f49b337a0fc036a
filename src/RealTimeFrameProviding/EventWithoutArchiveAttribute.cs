using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>Обозначает класс как событие, генерируемое пользователем системы. Это означает, что при его возникновении будет отдаваться снимок с камеры
	/// и требуется подключение при создании события включать в себя снимки.
	/// Использование устаревшее устаревший класс-признак этого, все события будут генерируемыми пользователем (то есть, об обращениях), кроме отмеченных атрибутом EventNotUseInScenarios.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class EventWithoutArchiveAttribute : Attribute
	{
		public EventWithoutArchiveAttribute()
		{}
	}
}
