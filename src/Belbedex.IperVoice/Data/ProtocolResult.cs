/*
 * Outcome codes for protocol operations; every member carries a LocalizableDescription attribute
 * pairing a plain name with a resource-style key.
 */
using ZENLANIX.System.Attributes;

namespace Belbedex.IperVoice.Data
{
    public enum ProtocolResult
    {
        [LocalizableDescription("Success", "ProtocolResult_Success")]
        Success,
        [LocalizableDescription("DeviceTypeNotMatched", "ProtocolResult_DeviceTypeNotMatched")]
        DeviceTypeNotMatched,
        [LocalizableDescription("DeviceLost", "ProtocolResult_DeviceLost")]
        DeviceLost,
        [LocalizableDescription("NotConnected", "ProtocolResult_NotConnected")]
        NotConnected,
        [LocalizableDescription("AckTimeout", "ProtocolResult_AckTimeout")]
        AckTimeout,
        [LocalizableDescription("ChecksumFail", "ProtocolResult_ChecksumFail")]
        ChecksumFail,
        [LocalizableDescription("InvalidData", "ProtocolResult_InvalidData")]
        InvalidData,
        [LocalizableDescription("NakReceived", "ProtocolResult_NakReceived")]
        NakReceived,
        [LocalizableDescription("Aborted", "ProtocolResult_Aborted")]
        Aborted,
        /// <summary>
        /// Unknown is pinned to -1, which keeps it apart from the implicit 0 to 8 run that starts
        /// at Success.
        /// </summary>
        [LocalizableDescription("Unknown", "ProtocolResult_Unknown")]
        Unknown = -1
    }
}
