/*
 * Attaches a name string to a class, set by the constructor but still writable through Value.
 */
using System;

namespace GarteVex.ExternalSystems
{
    [AttributeUsage(AttributeTargets.Class)]
    public class FunctionLocalizedNameAttribute : Attribute
    {
        public FunctionLocalizedNameAttribute(string value) => Value = value;

        public string Value { get; set; }
    }
}
