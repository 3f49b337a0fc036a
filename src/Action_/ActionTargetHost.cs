/*
 * Attribute carrying one public, writable ActionTarget set by its constructor.
 */
using System;

namespace Gardalor.Action_
{
	public class ActionTargetHost : Attribute
	{
		public ActionTarget Target;

		public ActionTargetHost(ActionTarget target)
		{
			Target = target;
		}
	}
}
