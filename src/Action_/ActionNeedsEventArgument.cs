/*
 * Marker attribute with no data and no AttributeUsage restriction; only its presence on an action
 * matters.
 */
using System;

namespace Gardalor.Action_
{
	/// <summary>
	/// Этот атрибут указывает, что у метода Execute в действии есть
	/// аргумент full_name.ObjectModel.Event evt или full_name.ObjectModel.IArchiveEvent evt
	/// </summary>
	public class ActionNeedsEventArgument : Attribute
	{
		public ActionNeedsEventArgument()
		{
		}
	}
}
