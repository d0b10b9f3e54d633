/*
 * Lift leaf node with no children, whose GetChildren returns an empty list cached on the first
 * call. Setting Code also sets the inherited Uri by reading the bytes as ASCII, and a null code
 * gives an empty Uri.
 */
using System;
using System.Collections.Generic;
using ZENLANIX.System;
using System.Text;

namespace Belbedex.IperVoice.Bll.Bo
{
    [Serializable]
    public class LiftBo : IperVoiceObjectBaseBo
    {
        private byte[] code;

        public LiftBo()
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

        public LiftBo DeepCopy()
        {
            return ObjectCopyHelper.DeepCopy<LiftBo>(this);
        }

        // codice del ascensore (campo cod_codice)
        public byte[] Code
        {
            get { return code; }
            set
            {
                code = value;
                Uri = value != null ? Encoding.ASCII.GetString(value) : string.Empty;
            }
        }
    }
}
