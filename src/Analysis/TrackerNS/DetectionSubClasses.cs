/*
 * Vehicle subclasses as bit flags that can be combined in one value. Each supported member carries
 * a localization key.
 */
using System;
using System.ComponentModel;

namespace Gardalor.Analysis.TrackerNS
{
    /// <summary>
    /// Подклассы детекции транспортных средств
    /// </summary>
    [Flags]
    public enum DetectionSubClasses
    {
        Nothing = 0,

        [Description("Plugins.Tracking.Cars")]
        Car = 2,

        [Description("Plugins.Tracking.Buses")]
        Bus = 4,

        [Description("Plugins.Tracking.Trucks")]
        Truck = 8,

        [Obsolete("This item is not supported. It may be used in the future.")]
        Train = 16,

        [Description("Plugins.Tracking.Bikes")]
        Motorbike = 32,

        [Obsolete("This item is not supported. It may be used in the future.")]
        LargeTruck = 64,

        /// <summary>
        /// All = 2+4+8+16+32+64 = 126, so it also sets the obsolete Train and LargeTruck bits.
        /// </summary>
        All = 126,
    }
}
