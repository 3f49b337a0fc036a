using System;

namespace Gardalor.RealTimeFrameProviding
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public class EventFieldSaveableOrScenariesUsable : Attribute
	{
		public EventFieldSaveableOrScenariesUsable(int orderNum, bool indexable)
		{
			_order = orderNum;
			_isIndexable = indexable;
		}

		public EventFieldSaveableOrScenariesUsable(int orderNum, bool indexable, bool isUnifiedLogField = false)
		{
			_order = orderNum;
			_isIndexable = indexable;
			_isUnifiedLogField = isUnifiedLogField;
		}

		private readonly int _order;

		/// <summary>Нумерация начинается с 0. Порядковый номер, который определяет порядок перечисления полей
		/// в интерфейсе выбора сохраняемых полей события.
		/// А также порядок перечечисления фильтров для таких событий в сценариях событий и само их перемещение по интерфейсу.
		/// Для неперечисленных в этом атрибуте полей решение остается за системой.</summary>
		public int Order
		{
			get { return _order; }
		}

		private readonly bool _isIndexable;
		/// <summary>Показывает, будет ли данное поле события подлежать индексации при его сохранении в развернутом или
		/// сокращенном формате.</summary>
		public bool IsIndexable
		{
			get { return _isIndexable; }
		}

		private readonly bool _isUnifiedLogField;

		/// <summary>Показывает, будет ли данное поле события записываться в поля единого журнала (датчик, зона, пользователь и т.д.). В единый журнал записывается только первый из помеченных этим атрибутом полей, если таких полей несколько.</summary>
		public bool IsUnifiedLogField
		{
			get { return _isUnifiedLogField; }
		}
	}
}
