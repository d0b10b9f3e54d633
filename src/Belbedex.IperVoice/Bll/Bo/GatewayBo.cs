/*
 * Gateway leaf node holding an audio channel byte. GetChildren returns an empty list that is
 * created on the first call and kept in ChildrenList. DeepCopy passes the whole node to
 * ObjectCopyHelper.
 */
using System;
using System.Collections.Generic;
using ZENLANIX.System;

namespace Belbedex.IperVoice.Bll.Bo
{
    [Serializable]
    public class GatewayBo : IperVoiceObjectBaseBo
    {
        public GatewayBo()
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

        public GatewayBo DeepCopy()
        {
            return ObjectCopyHelper.DeepCopy<GatewayBo>(this);
        }

        // canale audio
        public byte AudioChannel { get; set; }
    }
}
