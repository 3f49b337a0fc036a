using System;

namespace Gardalor.RealTimeFrameProviding
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public class DistributeEventOnArchiveServerAttribute : Attribute
	{
		public DistributeEventOnArchiveServerAttribute(bool distributeAsEvent = true, bool sendToInitiator = false)
		{
			DistributeAsEvent = distributeAsEvent;
			SendToInitiator = sendToInitiator;
		}

		/// <summary>By default, component events (which event processor processes by default) will be distributed to UPServers as event!</summary>
		/// <remarks>False usage is in e.g. NotificationEvent</remarks>
		public bool DistributeAsEvent { get; }

		public bool SendToInitiator { get; }
	}
}
