/*
 * A raw event carrying one device Guid and its ExternalDeviceStates. Both are readonly and exposed
 * through getters. EventTime comes from the RawEvent constructor, so it is the UTC moment the
 * event object was created.
 */
using System;
using GarteVex.ExternalSystems;
using Gardalor.Events;
using System.Runtime.InteropServices;

namespace Gardalor.RealTimeFrameProviding
{
	[Serializable]
	[GardalorSerializable]
	[Guid("4C1B170E-B4B3-41C1-A72D-77EB5D08C9F1")]
	public class ExternalDeviceStateChangedEvent : RawEvent, IExternalDeviceEvent
	{
		private readonly Guid _deviceId;
		private readonly ExternalDeviceStates _deviceStates;

		public ExternalDeviceStateChangedEvent(Guid deviceId, ExternalDeviceStates deviceStates)
		{
			_deviceId = deviceId;
			_deviceStates = deviceStates;
		}

		public Guid DeviceId
		{
			get { return _deviceId; }
		}

		public ExternalDeviceStates DeviceStates
		{
			get { return _deviceStates; }
		}
	}
}
