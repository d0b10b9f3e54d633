using System.Collections.Generic;

namespace Belbedex.IperVoice.Data
{
    /// <summary>
    /// Classe estesa dell'Apparato nella quale sono colleiate le impostazioni del decoder.
    /// </summary>
    public class DecoderData : AbstractDeviceData
    {
        public DecoderData()
        {
            // -1 marks a decoder whose number has not been assigned yet.
            Id = -1;
            TimerT1 = 0;
            TimerT2 = 0;
            AudioChannel = 0;
            // The list starts empty, never null, so apartments can be added straight away; Code is
            // left null until set.
            ApartmentDataList = new List<ApartmentData>();
        }
        /// <summary>
        /// Numero del decoder
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Codice
        /// </summary>
        public byte[] Code { get; set; }

        /// <summary>
        /// Timer t1
        /// </summary>
        public int TimerT1 { get; set; }

        /// <summary>
        /// Timer t2
        /// </summary>
        public int TimerT2 { get; set; }

        /// <summary>
        /// Numero dei canali audio da utilizzare.
        /// </summary>
        public byte AudioChannel { get; set; }

        /// <summary>
        /// Lista che contiene informazioni sugli appartamenti associati.
        /// </summary>
        public IList<ApartmentData> ApartmentDataList { get; set; }
    }
}
