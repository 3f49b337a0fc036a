/*
 * A callback receives connection parameters with IP change information. The flags list the
 * conditions tied to changing an address, and LinkLocalAddress is the only one defined.
 */
using Gardalor.IpDevices.IP;
using Gardalor.RealTimeFrameProviding;
using System;

namespace Gardalor.IpDevices.Registration
{
    public delegate void ChangeIpAddressDelegate(
        ConnectionParameters connectionParameters,
        IpChangeRequiredInfo ipChangeRequiredInfo);

    [Flags]
    public enum ChangeIpAddressRequirements                  
    {
        None = 0,

        LinkLocalAddress = 1,
        
    }
}
