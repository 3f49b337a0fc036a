/*
 * Detection object classes as combinable bit flags; Nothing (0) means no class is selected.
 */
using System;
using System.ComponentModel;

namespace Gardalor.Analysis.VideoAnalysts
{
    /// <summary>
    /// Классы детекции
    /// </summary>
    [Flags]
    public enum DetectionClasses
    {
        Nothing = 0,

        [Description("Plugins.Tracking.People")]
        Person = 1,

        [Description("GUI.Tracker.AlertCommonControl.VehicleCategories")]
        Vehicle = 2,

        /// <summary>
        /// Misc is the only nonzero member without a localization key.
        /// </summary>
        Misc = 4,

        [Description("Plugins.InteractiveSearch.Filters.AnimalCategory")]
        Animal = 8,
    }
}
