/*
 * Legacy report period lengths from minute to month, kept for compatibility, each labelled by a
 * localization key.
 */
using System;
using System.ComponentModel;

namespace Gardalor.Analysis.TrackerNS
{
    [Serializable, GardalorSerializable]
    [Obsolete("DON'T USE! PeopleCountingReportPeriodDuration need for backward compatibility!")]
    public enum PeopleCountingReportPeriodDuration
    {
        /// <summary>
        /// Values run from 0 to 4 in order of increasing period length.
        /// </summary>
        [Description("GUI.Report.TimePreset.Minute")]
        Minute = 0,

        [Description("GUI.Report.TimePreset.Hour")]
        Hour = 1,

        [Description("GUI.Report.TimePreset.Day")]
        Day = 2,

        [Description("GUI.Report.TimePreset.Week")]
        Week = 3,

        [Description("GUI.Report.TimePreset.Mounth")]
        Month = 4,
    }
}
