using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>Attribute. Only for int (Int32) fields of events.</summary>
	/// <remarks>Attribute. Только для полей-int в событиях.</remarks>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public class EventEnumDescriptionForIntField : Attribute
	{
		public Type EnumType { get; set; }

		/// <summary>Attribute. Only for int (Int32) fields of events.</summary>
		/// <remarks>Attribute. Только для полей-int в событиях.</remarks>
		public EventEnumDescriptionForIntField(Type enumType)
		{
			EnumType = enumType;
		}
	}
}
