/*
 * Attribute that tags a class or interface with a service registration lifetime, defaulting to
 * Singleton when no mode is given.
 */
using System;

namespace Gardalor
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class ServiceRegModeAttribute : Attribute
    {
        // ReSharper disable once InconsistentNaming
        public enum Mode
        {
            Singleton,
            InstancePerResolve,
            InstancePerLifetimeScope
        }

        public ServiceRegModeAttribute(Mode mode = Mode.Singleton)
        {
            RegMode = mode;
        }

        public Mode RegMode { get; }
    }
}
