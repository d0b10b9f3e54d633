using System;
using System.Collections.Generic;
using System.Linq;
using ZENLANIX.System;
using Belbedex.IperVoice.Domain;

namespace Belbedex.IperVoice.Bll.Bo
{
    /// <summary>
    /// Intercom node whose children are its door phones, added directly.
    /// </summary>
    [Serializable]
    public class IntercomBo : BoBase
    {
        public IntercomBo()
        {
            DoorPhoneList = new List<DoorPhoneIntBo>();
        }

        public override string GetIconId()
        {
            return GetType().Name;
        }

        public override IList<IperVoiceObjectBo> GetChildren()
        {
            // Cached snapshot; later DoorPhoneList edits are not reflected.
            return ChildrenList ?? (ChildrenList = DoorPhoneList.Count > 0
                                                       ? DoorPhoneList.ToList<IperVoiceObjectBo>()
                                                       : new List<IperVoiceObjectBo>());
        }

        public IntercomBo DeepCopy()
        {
            return ObjectCopyHelper.DeepCopy<IntercomBo>(this);
        }

        // T1: ogni quanti secondi inviare il messaggio di stato del dispositivo (campo dec_timer1)
        public int TimerT1 { get; set; }

        // T2: ogni quanti secondi effettuare il refresh degli stati sul BackOffice (campo dec_timer1)
        public int TimerT2 { get; set; }

        // (campo par_id_apt)
        public byte ApartmentId { get; set; }

        // lista dei citofoni associati
        public IList<DoorPhoneIntBo> DoorPhoneList { get; set; }

        // id ecodice della scala (campo idr_codice)
        public byte Id { get; set; }
    }

}
