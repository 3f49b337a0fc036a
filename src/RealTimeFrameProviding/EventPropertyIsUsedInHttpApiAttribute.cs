using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>Отметка метода события для его использования в HTTP API Сервера Каналов для отправки журнальной записи о событии.</summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class EventPropertyIsUsedInHttpApiAttribute : Attribute
	{
		private string _name;

		/// <summary>Имя параметра для запроса в HTTP API.</summary>
		/// <remarks>По умолчанию используется имя метода.</remarks>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>Отметка метода события для его использования в HTTP API Сервера Каналов для отправки журнальной записи о событии.</summary>
		public EventPropertyIsUsedInHttpApiAttribute()
		{
		}

		/// <summary>Отметка метода события для его использования в HTTP API Сервера Каналов для отправки журнальной записи о событии.</summary>
		public EventPropertyIsUsedInHttpApiAttribute(string name)
		{
			_name = name;
		}
	}
}
