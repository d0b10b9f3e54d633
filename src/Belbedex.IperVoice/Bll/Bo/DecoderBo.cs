using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENLANIX.System;
using Belbedex.IperVoice.Domain;

namespace Belbedex.IperVoice.Bll.Bo
{
    /// <summary>
    /// Decoder node whose children are its apartments, added directly.
    /// </summary>
    [Serializable]
    public class DecoderBo : IperVoiceObjectBaseBo
    {
        private byte[] code;
        public DecoderBo()
        {
            ApartmentList = new List<ApartmentBo>();
        }
        public override string GetIconId()
        {
            return GetType().Name;
        }

        public override IList<IperVoiceObjectBo> GetChildren()
        {
            // Snapshot cached on first call; later ApartmentList changes are ignored.
            return ChildrenList ?? (ChildrenList = ApartmentList.Count > 0
                                                       ? ApartmentList.ToList<IperVoiceObjectBo>()
                                                       : new List<IperVoiceObjectBo>());
        }

        /// <summary>
        /// A full copy, so edits to the copy leave the tree untouched.
        /// </summary>
        public DecoderBo DeepCopy()
        {
            return ObjectCopyHelper.DeepCopy<DecoderBo>(this);
        }

        // T1: ogni quanti secondi inviare il messaggio di stato del dispositivo (campo dec_timer1)
        public int TimerT1 { get; set; }
        // T2: ogni quanti secondi effettuare il refresh degli stati sul BackOffice (campo dec_timer1)
        public int TimerT2 { get; set; }
        // lista di appartamenti associati
        public IList<ApartmentBo> ApartmentList { get; set; }
        // codice della scala (campo cod_codice)
        public byte[] Code
        {
            get { return code; }
            set
            {
                code = value;
                // Uri is the ASCII text of the code, or empty when the code is null.
                Uri = value != null ? Encoding.ASCII.GetString(value) : string.Empty;
            }
        }
    }
}
