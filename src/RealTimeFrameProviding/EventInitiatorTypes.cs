/*
 * Who started an event. These values are not flags, although UserScenario (3) equals User |
 * Scenary.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
    [Serializable]
    [GardalorSerializable]
    public enum EventInitiatorTypes
    {
        System = 0x00000000,
        User = 0x00000001,
        Scenary = 0x00000002,
        UserScenario = 0x00000003,
        Scheduler = 0x00000004,        
        ExternalEvent = 0x00000008
    }
}
