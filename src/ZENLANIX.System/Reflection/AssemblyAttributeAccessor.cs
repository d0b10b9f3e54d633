using System.Reflection;
using System.IO;

namespace ZENLANIX.System.Reflection
{
    /// <summary>
    /// Accesses the information stored in the .Net assembly attributes
    /// i.e. the [AssemblyTitle], [AssemblyProduct], [AssemblyVersion], etc.
    /// in the persistent Assembly Information.
    /// </summary>
    public static class AssemblyAttributeAccessor
    {
        public static string Title
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != string.Empty)
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was
                // the empty string, return the calling assembly's file name
                return Path.GetFileNameWithoutExtension(Assembly.GetCallingAssembly().CodeBase);
            }
        }

        public static string Version
        {
            get
            {
                // Throws if the calling assembly has no Version; a missing attribute gives
                // 0.0.0.0.
                return Assembly.GetCallingAssembly().GetName().Version.ToString();
            }
        }

        public static string Product
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there is a Product attribute, return its value
                if (attributes.Length == 0)
                    return string.Empty;
                else
                    return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public static string Copyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there is a Copyright attribute, return its value
                if (attributes.Length == 0)
                    return string.Empty;
                else
                    return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public static string Company
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there is a Company attribute, return its value
                if (attributes.Length == 0)
                    return string.Empty;
                else
                    return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
    }
}
