/*
 * Defines log categories and severity levels, numbered from Debug 0 to Critical 4.
 */
namespace ZENLANIX.System.Logging
{
    public enum LoggingCategory
    {
        System,
        Application,
        Exception,
        Trace,
        Payment
    }

    public enum LoggingLevel
    {
        Debug   = 0,
        Info    = 1,
        Warning = 2,
        Error   = 3,
        Critical= 4
    }
}
