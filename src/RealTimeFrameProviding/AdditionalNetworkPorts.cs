/*
 * Obsolete serializable set of media, control and events port numbers, kept for configuration
 * compatibility.
 */
using System;
using Gardalor.NewArchive;

namespace Gardalor.RealTimeFrameProviding
{
    [Serializable]
    [Obsolete("Left for compatibility configurations. AdditionalNetworkPorts is deprecated")]
    [GardalorSerializable]
    public struct AdditionalNetworkPorts
    {
        public int MediaPort;
        public int ControlPort;
        public int EventsPort;
    }
}
