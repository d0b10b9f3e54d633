/*
 * Models a block node in the object tree that holds its stairs and mirrors its byte code into the
 * inherited Uri. GetChildren copies StairList into ChildrenList on its first call and then keeps
 * returning that cached copy. Stairs added later, or a StairList replaced through its public
 * setter, are not picked up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Belbedex.IperVoice.Bll.Bo
{
    [Serializable]
    public class BlockBo : BoBase
    {
        private byte[] code;

        public BlockBo()
        {
            StairList = new List<StairBo>();
        }

        public override string GetIconId()
        {
            return GetType().Name;
        }

        public override IList<IperVoiceObjectBo> GetChildren()
        {
            return ChildrenList ?? (ChildrenList = StairList.Count > 0
                                                       ? StairList.ToList<IperVoiceObjectBo>()
                                                       : new List<IperVoiceObjectBo>());
        }

        public IList<StairBo> StairList { get; set; }
        public int Id { get; set; }

        // codice del blocco (campo cod_codice)
        public byte[] Code
        {
            get { return code; }
            set
            {
                code = value;
                // The code bytes are read as ASCII text into Uri, and a null code gives an empty
                // Uri.
                Uri = value != null ? Encoding.ASCII.GetString(value) : string.Empty;
            }
        }
    }
}
