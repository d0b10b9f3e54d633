/*
 * Sends log messages to log4net loggers picked by category, mapping each category to a fixed
 * logger name and each level to a log4net Level. Every public write method goes through the
 * private four-argument Log overload. That overload finds the named logger among those log4net
 * already holds. It drops the message silently if no such logger exists or its level is disabled,
 * and otherwise logs it with any exception attached. Optional key/value parameters are appended to
 * the message as a text block, and the logger list is fetched once on first use and then cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using log4net;
using log4net.Core;

namespace ZENLANIX.System.Logging
{
    public class Log4NetProvider : ILogProvider
    {
        #region Instances

        private const string LOGGER_NAME_SYSTEM = "System";
        private const string LOGGER_NAME_APPLICATION = "Application";
        private const string LOGGER_NAME_EXCEPTION = "Exception";
        private const string LOGGER_NAME_TRACE = "Trace";

        private static readonly Type declaringType = typeof (Log4NetProvider);
        private IList<ILog> loggers;
        private readonly IDictionary<LoggingCategory, string> categoryMapper;
        private readonly IDictionary<LoggingLevel, Level> levelMapper;

        public Log4NetProvider()
        {
            categoryMapper = new Dictionary<LoggingCategory, string>
                {
                    {LoggingCategory.System, LOGGER_NAME_SYSTEM},
                    {LoggingCategory.Application, LOGGER_NAME_APPLICATION},
                    {LoggingCategory.Exception, LOGGER_NAME_EXCEPTION},
                    {LoggingCategory.Trace, LOGGER_NAME_TRACE}
                };
            levelMapper = new Dictionary<LoggingLevel, Level>
                {
                    {LoggingLevel.Critical, Level.Critical},
                    {LoggingLevel.Error, Level.Error},
                    {LoggingLevel.Warning, Level.Warn},
                    {LoggingLevel.Info, Level.Info},
                    {LoggingLevel.Debug, Level.Debug}
                };
        }

        private IList<ILog> Loggers
        {
            get
            {
                // The list is captured on first access and never refreshed, so loggers that
                // log4net creates afterwards are not found.
                return loggers ?? (loggers = LogManager.GetCurrentLoggers());
            }
        }

        #endregion
        #region Helpers

        private bool ExistsLoggerForCategory(LoggingCategory category)
        {
            // An unmapped category returns false here instead of throwing KeyNotFoundException at
            // the indexer below.
            if (!categoryMapper.Keys.Contains(category))
            {
                return false;
            }

            return Loggers.Any(a => a.Logger.Name.Equals(categoryMapper[category]));
        }

        private ILog GetLogger(LoggingCategory category)
        {
            // Returns null when no cached logger has the name, and SingleOrDefault throws
            // InvalidOperationException if more than one does; Log calls this only after
            // ExistsLoggerForCategory, so the indexer finds the category.
            return Loggers.Where(a => a.Logger.Name.Equals(categoryMapper[category])).SingleOrDefault();
        }

        private void Log(string message, LoggingLevel level, LoggingCategory category)
        {
            Log(message, null, level, category);
        }

        private void Log(string message, Exception ex, LoggingLevel level, LoggingCategory category)
        {
            if (!ExistsLoggerForCategory(category))
                return;

            var logger = GetLogger(category);
            if (logger == null)
                return;

            // A level missing from levelMapper makes this indexer throw KeyNotFoundException.
            var logLevel = levelMapper[level];
            if (!logger.Logger.IsEnabledFor(logLevel))
                return;

            // declaringType is passed as the stack boundary, so log4net reports caller location
            // from the frame above this class rather than from this provider.
            logger.Logger.Log(declaringType, logLevel, message, ex);
        }

        private string FormatExtendedLogInfo(IDictionary<string, object> paramValues)
        {
            var strB = new StringBuilder();

            // Returning an empty string lets callers concatenate the result onto the message
            // unconditionally.
            if (paramValues == null || paramValues.Count == 0)
            {
                return string.Empty;
            }

            strB.AppendLine();
            strB.AppendLine("*******************");    
            strB.AppendLine("Log parameters info"); 
            strB.AppendLine("*******************");

            foreach (var item in paramValues)
            {
                strB.Append("Key [");
                strB.Append(item.Key);
                strB.Append("] - Value [");
                // A null value appends nothing, giving "Value []".
                strB.Append(item.Value);
                strB.Append("]");
                strB.Append(Environment.NewLine);
            }

            return strB.ToString();
        }

        #endregion
        #region Interface members

        /// <summary>
        /// Intentionally empty: loggers are looked up by name on each write, so no setup is
        /// required.
        /// </summary>
        public void InitLogger(LoggingCategory category)
        {
        }

        public void WriteLog(string message, LoggingLevel level, LoggingCategory category)
        {
            Log(message, level, category);
        }

        public void WriteLog(string message, LoggingLevel level, LoggingCategory category, Dictionary<string, object> paramValues)
        {
            // For example, "Saved" with {"id": 5} becomes "Saved", then a line break, the starred
            // banner block and "Key [id] - Value [5]".
            Log(message + FormatExtendedLogInfo(paramValues), level, category);
        }

        public void WriteApplicationLog(string message, LoggingLevel level)
        {
            Log(message, level, LoggingCategory.Application);
        }

        public void WriteExceptionLog(string message, Exception exception, LoggingLevel level)
        {
            Log(message, exception, level, LoggingCategory.Exception);
        }

        public void WriteExceptionLog(Exception exception, LoggingLevel level)
        {
            // The message is empty, so the logged exception carries all the content.
            Log(string.Empty, exception, level, LoggingCategory.Exception);
        }

        public void WriteExceptionLogWithParams(Exception exception, LoggingLevel level, Dictionary<string, object> paramValues)
        {
            // Passing a null message works because string concatenation treats null as empty,
            // leaving only the parameter block.
            WriteExceptionLogWithParams(null, exception, level, paramValues);
        }

        public void WriteExceptionLogWithParams(string message, Exception exception, LoggingLevel level, Dictionary<string , object> paramValues)
        {
            Log(message + FormatExtendedLogInfo(paramValues), exception, level, LoggingCategory.Exception);
        }

        #endregion
    }
}
