/*
 * Creates an exception of the given type with a message, logs it through Logger.LogProvider, then
 * throws it.
 */
using System;
using ZENLANIX.System.Logging;

namespace ZENLANIX.System.Exceptions
{
    public class LoggedException
    {
        public static void ThrowException<T>(string message, Type exceptionType) where T : Exception
        {
            ThrowException<T>(message, exceptionType, LoggingLevel.Critical);
        }

        public static void ThrowException<T>(string message, Type exceptionType, LoggingLevel level) where T : Exception
        {
            // When exceptionType differs from T, nothing is logged or thrown and the call returns
            // normally.
            if (exceptionType == typeof(T))
            {
                // Needs a constructor on the exception type that takes a single string.
                Exception exception = (Exception)Activator.CreateInstance(exceptionType, message);
                Logger.LogProvider.WriteExceptionLog(message, exception, level);
                throw exception;
            }
        }
    }
}
