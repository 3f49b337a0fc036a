/*
 * Wraps a single value of any type as event arguments.
 */
using System;

namespace Gardalor
{
	public class EventArg<T> : EventArgs
	{
		public T Value;

		public EventArg(T value)
		{
			Value = value;
		}
	}
}
