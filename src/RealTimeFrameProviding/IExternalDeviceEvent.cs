using System;
using Gardalor.Events;
using Gardalor.Rules;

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
