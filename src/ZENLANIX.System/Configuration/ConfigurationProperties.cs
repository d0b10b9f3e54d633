/*
 * Reads the culture and UI culture names from the "ZENLANIX.System/globalization" section of the
 * config file. Globalization.Configuration uses them to choose the cultures of the current thread.
 */
using System.Collections.Specialized;
using System.Configuration;

namespace ZENLANIX.System.Configuration
{
    public static class ConfigurationProperties
    {
        /// <summary>
        /// Settings live under this prefix, e.g. "ZENLANIX.System/globalization".
        /// </summary>
        private const string _systemConfigSection = "ZENLANIX.System/";

        private const string _constGlobalizationNode = "globalization";
        private const string _constCulture = "culture";
        private const string _constuiCulture = "uiCulture";

        private static string GetStringParameter(string sectionNode, string key)
        {
            return GetStringParameter(sectionNode, key, string.Empty);
        }

        /// <summary>
        /// defaultValue is returned only when the section is missing or empty; a present section
        /// that lacks the key yields null.
        /// </summary>
        private static string GetStringParameter(string sectionNode, string key, string defaultValue)
        {
            NameValueCollection collection = (NameValueCollection)ConfigurationManager.GetSection(_systemConfigSection + sectionNode);
            if (collection == null || collection.Count < 1)
            {
                return defaultValue;
            }
            return collection[key];
        }

        public static string Culture
        {
            // Read from ConfigurationManager on every access; nothing is stored here.
            get { return GetStringParameter(_constGlobalizationNode, _constCulture); }
        }

        public static string uiCulture
        {
            get { return GetStringParameter(_constGlobalizationNode, _constuiCulture); }
        }
    }
}
