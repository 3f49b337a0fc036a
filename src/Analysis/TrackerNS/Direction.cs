/*
 * Line-crossing direction filter with explicit values and localization keys for display.
 */
using System;
using System.ComponentModel;

namespace Gardalor.Analysis.TrackerNS
{
    /// <summary>
    /// Направление пересечения
    /// </summary>
    [Serializable, GardalorSerializable]
    public enum Direction
    {
        /// <summary>
        /// Both is 0, the default value of an uninitialized Direction.
        /// </summary>
        [Description("Common.Tracker.TrackerUtils.DescriptionBothDirection")]
        Both = 0,

        [Description("Common.Tracker.TrackerUtils.DescriptionDirectionOne")]
        DirectionOne = 1,

        [Description("Common.Tracker.TrackerUtils.DescriptionDirectionSecond")]
        DirectionSecond = 2,
    }
}
