/*
 * Door phone leaf node with a byte Id. GetChildren returns an empty list that is created on the
 * first call and cached in ChildrenList.
 */
using System;
using System.Collections.Generic;

namespace Belbedex.IperVoice.Bll.Bo
{
    [Serializable]
    public class DoorPhoneBo : BoBase
    {
        public byte Id { get; set; }

        public DoorPhoneBo()
        {
        }

        public override string GetIconId()
        {
            return GetType().Name;
        }

        // metodo restituisce i figli di questo livello
        public override IList<IperVoiceObjectBo> GetChildren()
        {
            return ChildrenList ?? (ChildrenList = new List<IperVoiceObjectBo>());
        }
    }
}
