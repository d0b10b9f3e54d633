/*
 * Villa node whose children are its apartments. GetChildren copies ApartmentList into ChildrenList
 * on its first call and returns that cached copy afterwards, so apartments added later are missed.
 * Unlike the block, lift and decoder nodes, setting Code here leaves Uri untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENLANIX.System;
using Belbedex.IperVoice.Domain;

namespace Belbedex.IperVoice.Bll.Bo
{
    [Serializable]
    public class VillaBo : IperVoiceObjectBaseBo
    {
        public VillaBo()
        {
            ApartmentList = new List<ApartmentBo>();
        }

        public override string GetIconId()
        {
            return GetType().Name;
        }

        // metodo restituisce i figli di questo livello
        public override IList<IperVoiceObjectBo> GetChildren()
        {
            return ChildrenList ?? (ChildrenList = ApartmentList.Count > 0
                                                       ? ApartmentList.ToList<IperVoiceObjectBo>()
                                                       : new List<IperVoiceObjectBo>());
        }

        // lista di appartamenti associati
        public IList<ApartmentBo> ApartmentList { get; set; }

        // codice della villa (campo cod_codice)
        public byte[] Code { get; set; }
    }
}
