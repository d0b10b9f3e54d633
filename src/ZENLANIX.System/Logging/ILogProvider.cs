/*
 * Declares a logging contract: category initialisation, category-tagged writes, application writes
 * and exception writes, with optional dictionaries of named values.
 */
using System;
using System.Collections.Generic;

namespace ZENLANIX.System.Logging
{
    public interface ILogProvider
    {
        void InitLogger(LoggingCategory category);

        void WriteLog(string message, LoggingLevel level, LoggingCategory category);
        void WriteLog(string message, LoggingLevel level, LoggingCategory category, Dictionary<string, object> paramValues);

        /// <summary>
        /// These defaults (Info here, and Error for the exception-only overload) apply only to
        /// calls made through this interface type.
        /// </summary>
        void WriteApplicationLog(string message, LoggingLevel level = LoggingLevel.Info);
        void WriteExceptionLog(string message, Exception exception, LoggingLevel level);
        void WriteExceptionLog(Exception exception, LoggingLevel level = LoggingLevel.Error);
        void WriteExceptionLogWithParams(Exception exception, LoggingLevel level, Dictionary<string, object> paramValues);
        void WriteExceptionLogWithParams(string message, Exception exception, LoggingLevel level, Dictionary<string, object> paramValues);

    }
}
