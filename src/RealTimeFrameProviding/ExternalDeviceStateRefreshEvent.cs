/*
 * A raw event naming the external device to refresh. The parameterless constructor fills in
 * AnyDeviceId, and DeviceId cannot change afterwards.
 */
using System;
using GarteVex.ExternalSystems;
using Gardalor.Events;
using System.Runtime.InteropServices;

namespace Gardalor.RealTimeFrameProviding
{
	[Serializable]
	[GardalorSerializable]
	[Guid("E1C07180-2B53-459A-ADA1-D09D3458F568")]
	public class ExternalDeviceStateRefreshEvent : RawEvent, IExternalDeviceEvent
	{
		private readonly Guid _deviceId;
		[NonSerialized]
		public static readonly Guid AnyDeviceId  = Guid.Empty;

		public ExternalDeviceStateRefreshEvent(Guid deviceId)
		{
			_deviceId = deviceId;
		}

		/// <summary>
		/// Gives the same DeviceId as passing AnyDeviceId explicitly.
		/// </summary>
		public ExternalDeviceStateRefreshEvent() : this(AnyDeviceId)
		{ }


		public Guid DeviceId
		{
			get { return _deviceId; }
		}
	}
}
