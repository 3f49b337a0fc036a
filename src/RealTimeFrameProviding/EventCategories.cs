using System;
using Gardalor.Transport;

namespace Gardalor.RealTimeFrameProviding
{
    [Serializable]
    [GardalorSerializable]
    public enum EventCategories
    {
        Info,
        Alarm,
        Error
    }
}
