/*
 * Legacy people-counting event kept for backward compatibility. It records entry and exit counts
 * for one alert over a time span and is excluded from scenarios.
 */
using System;
using System.Runtime.InteropServices;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.Analysis.TrackerNS
{
    [Serializable, GardalorSerializable, EventSource(SDKCommon.AnalystPeopleCounterId)]
    [EventSaveable(EventSaveMode.Special, "PeopleCounting", EventGenerationFrequency.Low)]
    [EventTreePath("EventTree.Analysers", "Tracker.Plugins.PCCountingPluginName")]
    [EventLocalizedName("GUI.Report.ReportEvents")]
    [Guid("2DCFE220-78A3-474B-8AA5-495533F81412")]
    [EventNotUseInScenarios]
    [Obsolete("DON'T USE! PeopleCountingEvent need for backward compatibility!")]
    public class PeopleCountingEvent : RawEvent
    {
        /// <summary>
        /// The numbers give each field's saved order; only AlertID is marked indexable.
        /// </summary>
        [EventFieldSaveableOrScenariesUsable(0, indexable: true)]
        public Guid AlertID;
        [EventFieldSaveableOrScenariesUsable(1, indexable: false)]
        public long InCount;
        [EventFieldSaveableOrScenariesUsable(2, indexable: false)]
        public long OutCount;
        [EventFieldSaveableOrScenariesUsable(3, indexable: false)]
        public DateTime FirstTime;
        [EventFieldSaveableOrScenariesUsable(4, indexable: false)]
        public DateTime EndTime;

        /// <summary>
        /// Computed, not stored: for example, FirstTime 10:00 and EndTime 10:15 give 15 minutes.
        /// The result is negative if EndTime is earlier.
        /// </summary>
        public TimeSpan DeltaTime
        {
            get { return this.EndTime - this.FirstTime; }
        }
    }
}
