using System;
namespace Gardalor.RealTimeFrameProviding
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public class EventFieldOptions : Attribute
	{
		public object DefaultValue;
		/// <summary>В случае true в фильтрах для данного поля будут доступны только варианты выбора == и !=.</summary>
		public bool OnlyExactEqualityComparer;

		public EventFieldOptions(object defaultValue)
		{
			this.DefaultValue = defaultValue;
		}

		public EventFieldOptions(object defaultValue, bool onlyExactEqualityComparer)
		{
			this.DefaultValue = defaultValue;
			this.OnlyExactEqualityComparer = onlyExactEqualityComparer;
		}
	}
}
