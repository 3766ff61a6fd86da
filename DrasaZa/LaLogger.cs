/*
 * Maps each native log item's level to the matching NLog level and writes the item's message to
 * one named NLog logger.
 */
using logger = la.avdecc.logger;
using NLog;

namespace DrasaZa
{
    /// <summary>
    /// Forwards native library log items to the NLog logger named TalvoToLogger.
    /// </summary>
    public class LaLogger : logger.Logger.Observer
    {
        /// <summary>
        /// One NLog logger is shared by every item this observer receives.
        /// </summary>
        private readonly NLog.Logger _logger = NLog.LogManager.GetLogger("TalvoToLogger");

        public override void onLogItem(logger.Level level, logger.LogItem item)
        {
            _logger.Log(GetLogLevel(level), item.getMessage());
        }

        private LogLevel GetLogLevel(logger.Level level)
        {
            switch (level)
            {
                case logger.Level.Error:
                    return LogLevel.Error;

                case logger.Level.Warn:
                    return LogLevel.Warn;

                case logger.Level.Info:
                    return LogLevel.Info;

                case logger.Level.Debug:
                    return LogLevel.Debug;

                case logger.Level.Trace:
                    return LogLevel.Trace;

                // None, and any level outside the five named ones, falls back to Trace, so the
                // mapping itself never drops an item.
                case logger.Level.None:
                    return LogLevel.Trace;

                default:
                    return LogLevel.Trace;
            }
        }
    }
}
