using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>Отметка поля в событии для его использования в параметрах URL HTTP API Сервера Каналов при отправке записи события в журнал.</summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public class EventFieldIsUsedInHttpApiAttribute : Attribute
	{
		private string _name;

		/// <summary>The name of parameter in URL-request. The name of field in class is used by default.</summary>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>Отметка поля в событии для его использования в параметрах URL HTTP API Сервера Каналов при отправке записи события в журнал.</summary>
		public EventFieldIsUsedInHttpApiAttribute()
		{
		}

		/// <summary>Отметка поля в событии для его использования в параметрах URL HTTP API Сервера Каналов при отправке записи события в журнал.</summary>
		public EventFieldIsUsedInHttpApiAttribute(string name)
		{
			_name = name;
		}
	}
}
