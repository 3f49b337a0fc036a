/*
 * Logging contracts: a manager that logs directly and creates or returns named loggers, and a
 * named logger with info, error, debug and exception methods.
 */
using System;
using System.Resources;

namespace Gardalor
{
    public interface IMcLogMgr
    {
        void LogInfo(string info);
        void LogException(Exception e, string info);
        void LogError(string info);
        void LogDebug(string info);
        /// <summary>
        /// Only this overload is marked obsolete; the overload below also takes the Exception.
        /// </summary>
        [Obsolete("LogDebugException is deprecated in 22.08.2013")]
        void LogDebugException(string info);
        void LogDebugException(Exception e, string info);
        void CreateLogger(string name, string pattern);
        void CreateLogger(string name);
        IMcLogger GetLogger(string name);
    }

    public interface IMcLogger
    {
        string Name { get; }
        void LogInfo(string info);
        void LogError(string info);
        void LogException(Exception e, string info);

        void LogDebug(string info);
        void LogDebugException(Exception ex, string info);    
        void LogInfoException(Exception ex, string info);
    }
}
