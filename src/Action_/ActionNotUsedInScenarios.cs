/*
 * Marker attribute with no fields; its presence on an action is the whole signal.
 */
using System;

namespace Gardalor.Action_
{
	/// <summary>
	/// Этот атрибут указывает, что данное действие нельзя использовать в сценариях
	/// </summary>
	public class ActionNotUsedInScenarios : Attribute
	{
		public ActionNotUsedInScenarios()
		{
		}
	}
}
