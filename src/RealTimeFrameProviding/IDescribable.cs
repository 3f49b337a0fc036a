/*
 * Objects that produce a text description of themselves, using the given IToStringConverter.
 */
using System.Reflection;

namespace Gardalor.RealTimeFrameProviding
{
    [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
    public interface IDescribable
    {
        Events.EventTextDescription GetDescription (IToStringConverter converter);
    }
}
