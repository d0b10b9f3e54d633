/*
 * Holds one log provider, resolved through FactoryHelper on first use and reused after that.
 */
namespace ZENLANIX.System.Logging
{
    public static class Logger
    {
        private static ILogProvider logger;

        public static ILogProvider LogProvider
        {
            get { return logger ?? (logger = FactoryHelper.GetLogProvider()); }
        }
    }
}
