/*
 * Attributes for analyst classes that turn a stored settings byte buffer back into an object. Both
 * base DeserializeSettings methods return null, so a derived attribute must override them.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Gardalor.Analysis
{
    [AttributeUsage(AttributeTargets.Class)]
    public class AnalystGeneralSettingsCompatibilityAttribute : Attribute
    {
        public virtual object DeserializeSettings(byte[] buffer)
        {
            return null;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AnalystSettingsCompatibilityAttribute : Attribute
    {
        public virtual object DeserializeSettings(byte[] buffer, SerializationBinder rootBinder = null)
        {
            return null;
        }
    }
}
