using System;
using System.Collections.Generic;
using System.Linq;
using ZENLANIX.System;

namespace Belbedex.IperVoice.Bll.Bo
{
    /// <summary>
    /// Root node for a building. Its blocks sit under a single container.
    /// </summary>
    [Serializable]
    public class SiteBo : IperVoiceObjectBaseBo
    {
        public SiteBo()
        {
            BlockList = new List<BlockBo>();
        }

        public override string GetIconId()
        {
            return GetType().Name;
        }

        // metodo restituisce i figli di questo livello
        public override IList<IperVoiceObjectBo> GetChildren()
        {
            // Built once. The Blocks container appears only when BlockList is non-empty, because
            // the container constructor reads its first element.
            if (ChildrenList == null)
            {
                ChildrenList = new List<IperVoiceObjectBo>();
                if (BlockList.Count > 0)
                {
                    // confezionamento figlio BlockBoContainer
                    ChildrenList.Add(new ChildrenContainerBo("Blocks", "Blocks", typeof(BlockBo).Name,
                                                             BlockList.ToList<IperVoiceObjectBo>()));
                }
            }
            return ChildrenList;
        }

        public IList<BlockBo> BlockList { get; set; }

        public string Code { get; set; } // codice dello stabile (campi date_codice, cod_codice)
        public string StreetName { get; set; } // nome della strada
        public string StreetNum { get; set; } // numero civico
        public string PostalCode { get; set; } // CAP
        public string CityCode { get; set; } // codice comune
        public string StateCode { get; set; } // codice stato

        // T1: ogni quanti secondi inviare il messaggio di stato del dispositivo (campo dec_timer1)
        public int TimerT1 { get; set; }

        // T2: ogni quanti secondi effettuare il refresh degli stati sul BackOffice (campo dec_timer1)
        public int TimerT2 { get; set; }

        /// <summary>
        /// A deep copy, including the block list as it stands at the time of the call.
        /// </summary>
        public SiteBo DeepCopy()
        {
            return ObjectCopyHelper.DeepCopy<SiteBo>(this);
        }
    }
}
