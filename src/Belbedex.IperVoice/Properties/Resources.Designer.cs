namespace Belbedex.IperVoice.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca delle stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite una utility quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un nome di membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Belbedex.IperVoice.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a invalid block data.
        /// </summary>
        internal static string Block_Invalid_BlockData {
            get {
                return ResourceManager.GetString("Block_Invalid_BlockData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a invalid block description data.
        /// </summary>
        internal static string Block_Invalid_BlockDescriptionData {
            get {
                return ResourceManager.GetString("Block_Invalid_BlockDescriptionData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a File {0} not found. Config file can not be opened.
        /// </summary>
        internal static string ConfigurationFile_ConfigurationFile_filename_not_found {
            get {
                return ResourceManager.GetString("ConfigurationFile_ConfigurationFile_filename_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cannot read position 0 of config file. Invalid configuration file.
        /// </summary>
        internal static string ConfigurationFile_ConfigurationFile_InvalidConfigFile {
            get {
                return ResourceManager.GetString("ConfigurationFile_ConfigurationFile_InvalidConfigFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Parameter cannot be null.
        /// </summary>
        internal static string ConfigurationFile_SeekAbsolute_NullParameter {
            get {
                return ResourceManager.GetString("ConfigurationFile_SeekAbsolute_NullParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a invalid decoder data.
        /// </summary>
        internal static string Decoder_Invalid_DecoderData {
            get {
                return ResourceManager.GetString("Decoder_Invalid_DecoderData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a invalid door phone data.
        /// </summary>
        internal static string DoorPhone_Invalid_DoorPhoneData {
            get {
                return ResourceManager.GetString("DoorPhone_Invalid_DoorPhoneData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a invalid gateway data.
        /// </summary>
        internal static string Gateway_Invalid_GatewayData {
            get {
                return ResourceManager.GetString("Gateway_Invalid_GatewayData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a invalid intercom data.
        /// </summary>
        internal static string Intercom_Invalid_IntercomData {
            get {
                return ResourceManager.GetString("Intercom_Invalid_IntercomData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a invalid lift data.
        /// </summary>
        internal static string Lift_Invalid_LiftData {
            get {
                return ResourceManager.GetString("Lift_Invalid_LiftData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cannot parse configuration file.
        /// </summary>
        internal static string Section_Cannot_parse_configuration_file {
            get {
                return ResourceManager.GetString("Section_Cannot_parse_configuration_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a invalid site data.
        /// </summary>
        internal static string Site_Invalid_SiteData {
            get {
                return ResourceManager.GetString("Site_Invalid_SiteData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a invalid site description data.
        /// </summary>
        internal static string Site_Invalid_SiteDescriptionData {
            get {
                return ResourceManager.GetString("Site_Invalid_SiteDescriptionData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a invalid stair data.
        /// </summary>
        internal static string Stair_Invalid_StairData {
            get {
                return ResourceManager.GetString("Stair_Invalid_StairData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a invalid stair description data.
        /// </summary>
        internal static string Stair_Invalid_StairDescriptionData {
            get {
                return ResourceManager.GetString("Stair_Invalid_StairDescriptionData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a invalid villa data.
        /// </summary>
        internal static string Villa_Invalid_VillaData {
            get {
                return ResourceManager.GetString("Villa_Invalid_VillaData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bluetooth radio stack: {0}.
        /// </summary>
        internal static string BluetoothProvider_Bluetooth_Radio_Stack {
            get {
                return ResourceManager.GetString("BluetoothProvider_Bluetooth_Radio_Stack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invalid number of records: {0} expected, {1} received.
        /// </summary>
        internal static string BluetoothProvider_parseDecoderDataPackets_InvalidNumberOfRecords {
            get {
                return ResourceManager.GetString("BluetoothProvider_parseDecoderDataPackets_InvalidNumberOfRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a The hardware device info is not a Bluetooth device.
        /// </summary>
        internal static string ProviderHardwareInfo_hardwareDeviceInfo_NotValid {
            get {
                return ResourceManager.GetString("ProviderHardwareInfo_hardwareDeviceInfo_NotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Begin.
        /// </summary>
        internal static string Tracing_Method_Begin {
            get {
                return ResourceManager.GetString("Tracing_Method_Begin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a End.
        /// </summary>
        internal static string Tracing_Method_End {
            get {
                return ResourceManager.GetString("Tracing_Method_End", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a {0}.{1}: {2}.
        /// </summary>
        internal static string Tracing_MethodTrace_Format {
            get {
                return ResourceManager.GetString("Tracing_MethodTrace_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Expected opcode {0}, received opcode {1}.
        /// </summary>
        internal static string Tracing_ProtocolOpCode_Format {
            get {
                return ResourceManager.GetString("Tracing_ProtocolOpCode_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Protocol result {0} at attempt {1}.
        /// </summary>
        internal static string Tracing_ProtocolResult_Format {
            get {
                return ResourceManager.GetString("Tracing_ProtocolResult_Format", resourceCulture);
            }
        }
    }
}
