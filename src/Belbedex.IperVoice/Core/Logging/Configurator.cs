using log4net;

namespace Belbedex.IperVoice.Core.Logging
{
    /// <summary>
    /// Logging configuration
    /// </summary>
    public static class Configurator
    {
        /// <summary>
        /// Configure logging 
        /// </summary>
        public static void Configure() 
        {
            // Reads the log4net settings from the application configuration file.
            log4net.Config.XmlConfigurator.Configure();
        }
    }
}
