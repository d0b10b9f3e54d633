using System;
using System.Collections.Generic;

namespace Belbedex.IperVoice.Data
{
    /// <summary>
    /// Contiene il payload dei dati di un pacchetto di spedizione/ricezione
    /// Tanti PacketData andranno a formare il FrameData atto a gestire la richiesta/trasmissione
    /// </summary>
    public sealed class PacketData
    {
        /// <summary>
        /// Kept private so every packet is built with an opcode and an expected reply opcode.
        /// </summary>
        private PacketData() 
        {
            // Metodo privato per evitare che si possa accedere al costruttore di default
        }
        public PacketData(DeviceOpCode opCode, byte[] payloadBytes, DeviceOpCode expectedOpCode)
        {
            OpCode = opCode;
            // A null or empty payload leaves Payload null, so readers must check for null, not
            // just for zero length.
            if (payloadBytes != null && payloadBytes.Length > 0)
            {
                // The bytes are copied, so later changes to the caller's array do not alter the
                // packet.
                Payload = new Byte[payloadBytes.Length];
                payloadBytes.CopyTo(Payload, 0);
            }
            // The reply opcode the device should send back for this packet, checked against the
            // answer received.
            ExpectedOpCode = expectedOpCode;
        }

        public DeviceOpCode OpCode
        {
            get; private set;
        }

        public byte[] Payload
        {
            get; private set;
        }

        public DeviceOpCode ExpectedOpCode
        {
            get; private set;
        }
    }
}
