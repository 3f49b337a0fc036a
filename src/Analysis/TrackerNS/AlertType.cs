/*
 * Tracker alert kinds with fixed numeric values. Each Description holds a localization key rather
 * than display text.
 */
using System;
using System.ComponentModel;

namespace Gardalor.Analysis.TrackerNS
{
    /// <summary>
    /// Тип тревоги трекера
    /// </summary>
    [Serializable, GardalorSerializable]
    public enum AlertType
    {
        /// <summary>
        /// Values are explicit, so serialized alerts keep their meaning if members are reordered.
        /// </summary>
        [Description("Common.Tracker.TrackerUtils.AlertTypeLineIntersection")]
        LineIntersection = 0,

        [Description("GUISDK.Control.ZoneEditor.MovingInZone")]
        MovingInZone = 1,

        [Description("Common.Tracker.TrackerUtils.DescriptionLongTimeZoneMoving")]
        LongTimeZoneMoving = 2,

        [Description("Common.Tracker.TrackerUtils.DescriptionStoppedObject")]
        StoppedObject = 3,

        [Description("Common.Tracker.TrackerUtils.DescriptionPeopleCounting")]
        PeopleCounting = 4,
    }
}
