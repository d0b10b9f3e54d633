/*
 * Base for typed settings readers over NameValueCollection sections of the application config
 * file. A derived class passes a default section prefix once. Each getter joins a prefix and a
 * node name into a section path, loads that section through ConfigurationManager and reads one
 * key, parsing it to int or hex uint where asked. A missing or empty section gives string.Empty or
 * 0 rather than an error.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;

namespace ZENLANIX.System.Configuration
{
    public abstract class ConfigurationBase
    {
        protected ConfigurationBase(string defaultSection)
        {
            this.defaultSection = defaultSection;
        }

        /// <summary>
        /// Kept private so a derived class must supply a default section.
        /// </summary>
        private ConfigurationBase()
        {
        }

        protected string defaultSection { get; private set; }

        protected NameValueCollection getSectionCollection(string configSection, string sectionNode)
        {
            // Prefix and node are joined with no separator, so a prefix "MyApp/" plus "paging"
            // gives "MyApp/paging". The cast throws if the section handler does not produce a
            // NameValueCollection.
            return (NameValueCollection)ConfigurationManager.GetSection(configSection + sectionNode);
        }

        protected string getStringParameter(string configSection, string sectionNode, string key)
        {
            NameValueCollection collection = getSectionCollection(configSection, sectionNode);
            if (collection == null || collection.Count < 1)
            {
                return string.Empty;
            }
            // A key absent from a present section comes back as null, not string.Empty.
            return collection[key];
        }

        protected string getStringParameter(string sectionNode, string key)
        {
            return getStringParameter(defaultSection, sectionNode, key);
        }

        protected int getIntParameter(string configSection, string sectionNode, string key)
        {
            NameValueCollection collection = getSectionCollection(configSection, sectionNode);
            if (collection == null || collection.Count < 1)
            {
                return 0;
            }
            int parseResult = 0;
            // On a failed parse TryParse leaves 0, so "abc" reads as 0.
            int.TryParse(collection[key], out parseResult);
            return parseResult;
        }

        protected int getIntParameter(string sectionNode, string key)
        {
            return getIntParameter(defaultSection, sectionNode, key);
        }

        protected uint getHexParameter(string sectionNode, string key)
        {
            return getHexParameter(defaultSection, sectionNode, key);
        }

        protected uint getHexParameter(string configSection, string sectionNode, string key)
        {
            NameValueCollection collection = getSectionCollection(configSection, sectionNode);
            if (collection == null || collection.Count < 1)
            {
                return 0;
            }
            uint value;
            // AllowHexSpecifier takes bare hex digits: "FF" gives 255, while "0xFF" fails to parse
            // and yields 0.
            uint.TryParse(collection[key], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture.NumberFormat, out value);
            return value;
        }
    }
}
