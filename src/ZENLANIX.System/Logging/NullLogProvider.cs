/*
 * Implements the logging contract with methods that all do nothing, so code needing a log provider
 * can run with no output and no setup.
 */
using System;
using System.Collections.Generic;

namespace ZENLANIX.System.Logging
{
    public class NullLogProvider : ILogProvider
    {
        #region ILogProvider Members

        public void InitLogger(LoggingCategory category)
        {
            
        }

        public void WriteLog(string message, LoggingLevel level, LoggingCategory category)
        {
            
        }

        public void WriteLog(string message, LoggingLevel level, LoggingCategory category, Dictionary<string, object> paramValues)
        {
            
        }

        /// <summary>
        /// This level parameter has no default; the interface's Info default applies only when
        /// callers hold an ILogProvider, so calls made through this class type must pass a level.
        /// </summary>
        public void WriteApplicationLog(string message, LoggingLevel level)
        {
            
        }

        public void WriteExceptionLog(string message, Exception exception, LoggingLevel level)
        {
            
        }

        public void WriteExceptionLog(Exception exception, LoggingLevel level)
        {
            
        }

        public void WriteExceptionLogWithParams(Exception exception, LoggingLevel level, Dictionary<string, object> paramValues)
        {
            
        }

        public void WriteExceptionLogWithParams(string message, Exception exception, LoggingLevel level, Dictionary<string, object> paramValues)
        {
            
        }

        #endregion
    }
}
