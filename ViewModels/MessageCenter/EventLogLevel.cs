/*
 * Log severities, from Error (value zero, most severe) to Trace (value four).
 */
namespace ViewModels.MessageCenter;

public enum EventLogLevel
{
    Error,
    Warning,
    Info,
    Debug,
    Trace
}
