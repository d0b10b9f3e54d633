/*
 * Starts the application: sets visual styles and text rendering, sets the resource culture from
 * the configured UI culture, runs the configurator, then shows the splash form. The main MDI form
 * starts only after the splash form's message loop ends.
 */
using System;
using System.Windows.Forms;

using Belbedex.IperVoice.Core.Logging;

using IPerVoiceConfig.Forms;
using IPerVoiceConfig.Properties;

namespace IPerVoiceConfig
{
    /// <summary>
    /// IPer Voice Config
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Resources.Culture = ZENLANIX.System.Globalization.Configuration.GetUICulture();

            Configurator.Configure();

            Application.Run(new SplashForm());
            Application.Run(new MainMdiForm());
        }
    }
}
