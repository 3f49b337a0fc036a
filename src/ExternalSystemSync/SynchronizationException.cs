using System;

namespace Gardalor.ExternalSystemSync
{
	/// <summary>The exception that is thrown repeat synchronization is required during face recognition via external directory or database.</summary>
	public class SynchronizationException : Exception
	{
		public SynchronizationException()
		{
		}

		public SynchronizationException(string message)
			: base(message)
		{
		}

		public SynchronizationException(string message, Exception inner)
			: base(message, inner)
		{
		}
	}
}
