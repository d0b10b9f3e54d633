using System.Collections.Generic;

namespace Belbedex.IperVoice.Data
{
    /// <summary>
    /// One apartment unit linked to a decoder; Code and CallButtonList start as null and must be
    /// set before use.
    /// </summary>
    public class ApartmentData : AbstractDeviceData
    {
        /// <summary>
        /// Abilitazione porta fonica a centralino.
        /// </summary>
        public bool MasterDoorPhoneAvailable { get; set; }

        /// <summary>
        /// Abilitazione interfaccia allarme.
        /// </summary>
        public bool AlarmInterfaceAvailable { get; set; }

        /// <summary>
        /// Codice
        /// </summary>
        public byte[] Code { get; set; }


        /// <summary>
        /// Chiamate Manovre
        /// </summary>
        public IList<byte[]> CallButtonList { get; set; }
    }
}
