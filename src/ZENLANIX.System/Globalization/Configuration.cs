/*
 * Turns the configured culture names into CultureInfo objects and applies them to the current
 * thread. The getters fall back to the thread's current culture when no name is configured or the
 * name cannot be used. The parameterless setters do nothing in those cases and swallow any error,
 * while the setters that take a name let exceptions through.
 */
using System;
using System.Globalization;
using System.Threading;

namespace ZENLANIX.System.Globalization
{
    public static class Configuration
    {
        public static CultureInfo GetCulture()
        {
            try
            {
                // The setting is read from configuration twice, once for the check and once for
                // the value.
                return string.IsNullOrEmpty(ZENLANIX.System.Configuration.ConfigurationProperties.Culture)
                    ? Thread.CurrentThread.CurrentCulture
                    : GetCulture(ZENLANIX.System.Configuration.ConfigurationProperties.Culture);
            }
            catch (Exception)
            {
                return Thread.CurrentThread.CurrentCulture;
            }
        }

        public static CultureInfo GetCulture(string cultureName)
        {
            // Throws an ArgumentException for a name the platform does not recognise.
            return new CultureInfo(cultureName);
        }

        public static CultureInfo GetUICulture()
        {
            try
            {
                return string.IsNullOrEmpty(ZENLANIX.System.Configuration.ConfigurationProperties.uiCulture)
                    ? Thread.CurrentThread.CurrentUICulture
                    : GetCulture(ZENLANIX.System.Configuration.ConfigurationProperties.uiCulture);
            }
            catch (Exception)
            {
                return Thread.CurrentThread.CurrentUICulture;
            }
        }

        public static void SetCulture()
        {
            // A failure, such as an unrecognised name, is swallowed and leaves the thread's
            // culture as it was.
            try
            {
                if (!string.IsNullOrEmpty(ZENLANIX.System.Configuration.ConfigurationProperties.Culture))
                {
                    SetCulture(ZENLANIX.System.Configuration.ConfigurationProperties.Culture);
                }
            }
            catch (Exception)
            {                
            }
        }

        public static void SetCulture(string name)
        {
            // Affects only the calling thread; other threads keep their own culture.
            Thread.CurrentThread.CurrentCulture = GetCulture(name);
        }

        public static void SetUICulture()
        {
            try
            {
                if (!string.IsNullOrEmpty(ZENLANIX.System.Configuration.ConfigurationProperties.uiCulture))
                {
                    SetUICulture(ZENLANIX.System.Configuration.ConfigurationProperties.uiCulture);
                }
            }
            catch (Exception)
            {            
            }
        }

        public static void SetUICulture(string cultureName)
        {
            // Sets the culture that resource lookups use, on this thread only.
            Thread.CurrentThread.CurrentUICulture = GetCulture(cultureName);
        }
    }
}
