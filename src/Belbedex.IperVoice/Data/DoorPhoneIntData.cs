/*
 * Door-phone entry that carries its call buttons as a byte list.
 */
using System;
using System.Collections.Generic;

namespace Belbedex.IperVoice.Data
{
    public class DoorPhoneIntData : AbstractDeviceData
    {

        public IList<Byte> CallButtonList { get; set; }
    }
}
