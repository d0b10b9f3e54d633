using ZENLANIX.System.Configuration;

namespace Belbedex.IperVoice.Configuration
{
    /// <summary>
    /// Reads the Bluetooth discovery filters from the application settings under the
    /// appConfigSection prefix passed to the base class.
    /// </summary>
    public class ConfigurationProperties : ConfigurationBase
    {
        #region Costanti
        /// <summary>
        /// Sezione del file di configurazione dell'applicazione relativa alle impostazioni dell'Iper Voice media component
        /// </summary>
        private const string appConfigSection = "Belbedex.IPerVoice/";

        /// <summary>
        /// Node and key names must match the settings file exactly, since each parameter is looked
        /// up by this node and key pair.
        /// </summary>
        private const string _constBluetoothNode = "Bluetooth";

        private const string _constClassOfDeviceFilter = "ClassOfDeviceFilter";

        private const string _constDeviceNameFilter = "DeviceNameFilter";
        #endregion

        /// <summary>
        /// Costruttore.
        /// </summary>
        public ConfigurationProperties()
            : base(appConfigSection)
        {
        }

        /// <summary>
        /// Sezione del file di configurazione dell'applicazione relativa alle impostazioni dell'Iper Voice.
        /// </summary>
        public static string AppConfigSection
        {
            get
            {
                return appConfigSection;
            }
        }

        /// <summary>
        /// Specifica il filtro applicato sulla classe del dispositivo bluetooth.
        /// </summary>
        public uint ClassOfDeviceFilter
        {
            get
            {
                // The filter is stored as hexadecimal text and returned as a uint, so the setting
                // must be written in hex.
                return getHexParameter(_constBluetoothNode, _constClassOfDeviceFilter);
            }
        }

        /// <summary>
        /// Specifica il filtro degli apparati in base al loro nome per il riconoscimento Bluetooth.
        /// </summary>
        public string DeviceNameFilter
        {
            get
            {
                // Names are compared against this filter when recognising devices; the value is
                // returned as read from settings.
                return getStringParameter(_constBluetoothNode, _constDeviceNameFilter);
            }
        }
    }
}
