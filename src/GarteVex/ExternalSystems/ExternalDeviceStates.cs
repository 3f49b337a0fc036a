/*
 * A flags enum whose only member, None, is zero.
 */
using System;

namespace GarteVex.ExternalSystems
{
    [Flags]
    public enum ExternalDeviceStates
    {
        None = 0
    }
}
