/*
 * Abstract serializable base, with no members, for washer parameter types.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{ 
    [Serializable]
    [GardalorSerializable]
    public abstract class  WasherParameters
    {
    }
}
