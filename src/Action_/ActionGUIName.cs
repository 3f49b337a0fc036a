/*
 * Two attributes hold a display-name string: ActionGUIName stores it in a settable Value, and
 * ActionGUILocalizedName adds no members and only forwards its string to the base constructor.
 */
using System;

namespace Gardalor.Action_
{
	/// <summary>
	/// Этот атрибут позволяет задать имя действия, отображаемое в пользовательском
	/// интерфейсе системы
	/// </summary>
	public class ActionGUIName : Attribute
	{
		private string svalue;

		public string Value
		{
			get => svalue;
			set => svalue = value;
		}

		public ActionGUIName(string value)
		{
			svalue = value;
		}
	}

	/// <summary>
	/// Этот атрибут позволяет задать имя действия, отображаемое в пользовательском
	/// интерфейсе системы на указанном при создании языке
	/// </summary>
	public class ActionGUILocalizedName : ActionGUIName
	{
		public ActionGUILocalizedName(string value)
			: base(value)
		{
		}
	}
}
