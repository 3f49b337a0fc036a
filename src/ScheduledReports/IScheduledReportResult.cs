
namespace Gardalor.ScheduledReports;

public interface IScheduledReportResult
{
    /// <summary>
    /// Краткое содержание,  например, найдено 10 лиц, не найдено 3 лица
    /// </summary>
    string ResultSummary { get; }
    
    ScheduledReportType ReportType { get; }
}
