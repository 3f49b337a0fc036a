/*
 * Serializable event category: Info, Alarm, or Error; Info is the default.
 */
using System;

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
