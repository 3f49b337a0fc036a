/*
 * Marker attribute with no members for classes, structs and enums; with Inherited = false,
 * subclasses do not carry it.
 */
using System;

namespace Gardalor.Commands.CommandAttributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct, Inherited = false)]
    public class NeedVideoAnalyticsServerAttribute : Attribute
    {
    }
}
