using System;

namespace Gardalor.RealTimeFrameProviding
{
	//Данный класс показывает, какие классы событий могут быть объединены в какой путь
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public class EventTreePath : Attribute
	{
		public EventTreePath(params string[] subClassNames)
		{
			_subClassNames = subClassNames;
		}

		private readonly string[] _subClassNames;

		public string[] SubClassNames
		{
			get { return _subClassNames; }
		}
	}
}
