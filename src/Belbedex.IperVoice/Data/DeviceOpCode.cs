namespace Belbedex.IperVoice.Data
{
    /// <summary>
    /// Values are the raw opcode bytes on the wire, so they must not be renumbered.
    /// </summary>
    public enum DeviceOpCode : byte
    {
        // General Commands
        Unknown = 0,

        // Request Commands
        DeviceCheckRequest = 0x1A,             // richiesta di informazioni sul dispositivo collegato
        /// <summary>
        /// Each request has a matching reply opcode, used as ExpectedOpCode in PacketData.
        /// </summary>
        DeviceCheckReply = 0x19,             // risposta a DEVICE_CHECK_REQUEST

        DataBaseRequest = 0x1B,
        DataBaseTransferStart = 0x10,

        DataBaseTransferEnd = 0x12,

        LoadRecordRequest = 0x11,            // trasferimento record
        AckReply = 0x17,                     // risposta 
        NackReply = 0x18
    }
}
