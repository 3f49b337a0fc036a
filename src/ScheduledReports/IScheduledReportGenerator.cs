/*
 * Generators build a report asynchronously from its settings under a cancellation token. Through
 * Capability, each generator lists the report types it can produce.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Gardalor.ScheduledReports;

public interface IScheduledReportGenerator
{
    Task<IScheduledReportResult> GenerateReportAsync(
        IScheduledReportSettings reportSettings,
        CancellationToken token
    );
    
    IScheduledReportCapability Capability { get; }
}

public interface IScheduledReportCapability
{
    IEnumerable<ScheduledReportType> AvailableReportTypes { get; }
}
