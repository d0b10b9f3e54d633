/*
 * Intercom settings holder whose constructor presets Id and ApartmentId to 0xFF, zeroes both
 * timers and starts an empty door-phone list, so a freshly built instance has a non-null list.
 */
using System;
using System.Collections.Generic;

namespace Belbedex.IperVoice.Data
{
    public class IntercomData : AbstractDeviceData
    {
        public IntercomData()
        {
            Id = 0xFF;
            ApartmentId = 0xFF;
            TimerT1 = 0;
            TimerT2 = 0;
            DoorPhoneList = new List<DoorPhoneIntData>();
        }

        public Byte ApartmentId { get; set; }

        public Byte Id { get; set; }

        public int TimerT1 { get; set; }

        public int TimerT2 { get; set; }

        public IList<DoorPhoneIntData> DoorPhoneList { get; set; }


    }
}
