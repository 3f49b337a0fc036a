/*
 * Collects the channel descriptions of an object and all its descendants, depth first, with each
 * parent's channels listed before its children's.
 */
using System.Collections.Generic;

namespace Gardalor
{

    public static class SecObjectExtension
    {
        public static List<IChannelDescription> GetAllChildrenChannelDescriptions(this ISecObjectDescription secObject)
        {
            List<IChannelDescription> result = new List<IChannelDescription>();

            // A null object yields an empty list, including a null child reached during recursion.
            if (secObject == null)
                return result;
            result.AddRange(secObject.Channels);

            foreach (var secObj in secObject.ChildObject)
            {
                result.AddRange(GetAllChildrenChannelDescriptions(secObj));
            }

            return result;
        }
    }
}
