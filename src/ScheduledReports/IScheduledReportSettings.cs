/*
 * Settings for a scheduled report: period, report type, time intervals and channel ids. It
 * includes an IsValid check and equality with other settings.
 */
using System;
using System.Collections.Generic;
using Gardalor.Action_;
using Gardalor.ScheduledReports.Common;

namespace Gardalor.ScheduledReports;

public interface IScheduledReportSettings : IEquatable<IScheduledReportSettings>
{
    ReportPeriod Period { get; set; }
    ScheduledReportType ScheduledReportType { get; set; }
    List<TimeInterval> Intervals { get; set; }
    List<Guid> ChannelIds { get; set; }
    bool IsValid();
}
