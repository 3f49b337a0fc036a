/*
 * An enum with no named members; its default value is zero.
 */
namespace Gardalor.ScheduledReports;

public enum ScheduledReportType
{
}
