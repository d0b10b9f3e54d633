using System.Linq;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IPerVoice.Tests
{
    /// <summary>
    /// Configures log4net through the program's Configurator once, before any provider caches its loggers.
    /// </summary>
    internal static class TestSetup
    {
        static TestSetup()
        {
            Belbedex.IperVoice.Core.Logging.Configurator.Configure();
        }

        public static void EnsureConfigured()
        {
        }

        /// <summary>
        /// Full path of a file of the repository, found from the test's output folder upwards.
        /// </summary>
        public static string RepoFile(string relativePath)
        {
            for (var dir = new System.IO.DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                var path = System.IO.Path.Combine(dir.FullName, relativePath);
                if (System.IO.File.Exists(path))
                    return path;
            }
            throw new System.IO.FileNotFoundException(relativePath);
        }

        /// <summary>
        /// Adds a memory appender to the named log4net logger, so a test can read what reached it.
        /// </summary>
        public static MemoryAppender Capture(string loggerName)
        {
            EnsureConfigured();
            var logger = (Logger)log4net.LogManager.GetLogger(loggerName).Logger;
            var appender = logger.Appenders.OfType<MemoryAppender>().FirstOrDefault();
            if (appender == null)
            {
                appender = new MemoryAppender();
                logger.AddAppender(appender);
            }
            appender.Clear();
            return appender;
        }
    }
}
