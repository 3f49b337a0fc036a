/*
 * Marks an event as coming from an external device, identified by DeviceId.
 */
using System;
using Gardalor.Events;

namespace Gardalor.RealTimeFrameProviding
{
    public interface IExternalDeviceEvent
    {
        Guid DeviceId
        {
            get;
        }
    }


}
