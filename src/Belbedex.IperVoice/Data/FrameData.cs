using System.Collections.Generic;

namespace Belbedex.IperVoice.Data
{
    /// <summary>
    /// Contiene tutti i dati da spedire o da ricevere via Bluetooth, viene utilizzata per
    /// richieste di lettura e per trasmissioni in scrittura.
    /// E' composta da tanti PacketData per quanti sono i pacchetti necessari a gestire la richiesta
    /// </summary>
    public class FrameData
    {
        public FrameData() 
        {
            // The list is created here so PacketNumber and AddPacket work on a new frame without a
            // null check.
            PacketList = new List<PacketData>();
        } 

        /// <summary>
        /// Always equals the current packet count, so adding or clearing packets changes it at
        /// once.
        /// </summary>
        public int PacketNumber
        {
            get { return PacketList.Count; }
        }

        public IList<PacketData> PacketList
        {
            get; protected set;
        }

        public void AddPacket(PacketData packet)
        {
            PacketList.Add(packet);
        }

        public void ClearPackets()
        {
            PacketList.Clear();
        }
    }
}
