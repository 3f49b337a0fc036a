/*
 * An archive event that also exposes its initiator through EventInitiator.
 */
using System;
using System.Collections;
using System.Reflection;

namespace Gardalor.RealTimeFrameProviding
{
    [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
    public interface IArchiveEventWithInitiator : IArchiveEvent, IComparer, IComparable    
    {
        EventInitiator EventInitiator { get; }
    }
}
