/*
 * Analyst failure states as bit flags, so several can be set at once.
 */
using System;

namespace Gardalor.Analysis.VideoAnalysts
{
    /// <summary>
    /// Коды состояния аналитика
    /// </summary>
    [Flags]
    public enum AnalystStatusCodes
    {
        /// <summary>
        /// No member has the value 0.
        /// </summary>
        NotInstalled = 1,
        LoadResourceFailed = 2,
        InitializeFailed = 4,
        GpuNotFound = 8,
        LowPerformance = 16,
    }
}
