/*
 * Adds a list of zone IDs to the scheduled report settings.
 */
using System;
using System.Collections.Generic;
using Gardalor.ScheduledReports;

namespace Gardalor.Action_
{
    public interface IScheduledReportSettingsWithZones : IScheduledReportSettings
    {
        List<Guid> ZoneIds { get; set; }
    }
}
