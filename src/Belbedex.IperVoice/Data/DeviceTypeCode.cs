/*
 * Byte codes naming device types; Unknown is zero and Intercom is 0x51.
 */
using System.Text;

namespace Belbedex.IperVoice.Data
{
    public enum DeviceTypeCode : byte
    {
        Unknown = 0
       ,Decoder = 0x01
       ,Lift = 0x02
       ,Villa = 0x03
       ,Intercom = 0x51
    }
}
