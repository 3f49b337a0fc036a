/*
 * Legacy choice of which crossings a people counter reports: both, entries only, or exits only.
 */
using System;
using System.ComponentModel;

namespace Gardalor.Analysis.TrackerNS
{
    [Serializable, GardalorSerializable]
    [Obsolete("DON'T USE! PeopleCountingVariant need for backward compatibility!")]
    public enum PeopleCountingVariant
    {
        /// <summary>
        /// InOut is 0, the default value.
        /// </summary>
        [Description("GUI.Tracker.MainWindowPC.EnteringExiting")]
        InOut = 0,

        [Description("GUI.Tracker.MainWindowPC.Entering")]
        InOnly = 1,

        [Description("GUI.Tracker.MainWindowPC.Exiting")]
        OutOnly = 2,
    }
}
