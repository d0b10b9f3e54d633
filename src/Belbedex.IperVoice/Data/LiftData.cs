/*
 * Lift data holder exposing a settable raw byte-array code.
 */
namespace Belbedex.IperVoice.Data
{
    public class LiftData : AbstractDeviceData
    {


        public byte[] Code { get; set; }
    }
}
