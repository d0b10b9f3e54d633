/*
 * Stair node in the building tree, caching its children on the first GetChildren call. Gateways
 * are listed directly and first, then one container each for decoders, villas and lifts, only for
 * lists that have items. Setting Code also updates Uri.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Belbedex.IperVoice.Bll.Bo
{
    /// <summary>
    /// Stair node with four kinds of children.
    /// </summary>
    [Serializable]
    public class StairBo : BoBase
    {
        private byte[] code;
        public StairBo()
        {
            // All four lists start empty, so GetChildren can read Count on a fresh node without a
            // null check.
            DecoderList = new List<DecoderBo>();
            VillaList = new List<VillaBo>();
            LiftList = new List<LiftBo>();
            GatewayList = new List<GatewayBo>();
        }

        public override string GetIconId()
        {
            return GetType().Name;
        }

        // metodo restituisce i figli di questo livello
        public override IList<IperVoiceObjectBo> GetChildren()
        {
            // The list is built once and cached, so later edits to the four lists are not seen
            // until ChildrenList is reset.
            if (ChildrenList == null)
            {
                ChildrenList = new List<IperVoiceObjectBo>();
                // Concat followed by ToList replaces ChildrenList with a new list. This is why
                // gateways are placed before any container and are not wrapped in one.
                if (GatewayList.Count > 0)
                {
                    // aggiunta diretta dei figli GatewayBo
                    ChildrenList = ChildrenList.Concat(GatewayList.ToList<IperVoiceObjectBo>()).ToList();
                }
                // With two decoders, one villa and no lifts, the result is the gateways, then a
                // Decoders container, then a Villas container.
                if (DecoderList.Count > 0)
                {
                    // confezionamento figlio DecoderBoContainer
                    ChildrenList.Add(new ChildrenContainerBo("Decoders", "Decoders", typeof(DecoderBo).Name,
                                                             DecoderList.ToList<IperVoiceObjectBo>()));
                }
                if (VillaList.Count > 0)
                {
                    // confezionamento figlio VillaBoContainer
                    ChildrenList.Add(new ChildrenContainerBo("Villas", "Villas", typeof(VillaBo).Name,
                                                             VillaList.ToList<IperVoiceObjectBo>()));
                }
                if (LiftList.Count > 0)
                {
                    // confezionamento figlio LiftBoContainer
                    ChildrenList.Add(new ChildrenContainerBo("Lifts", "Lifts", typeof(LiftBo).Name, LiftList.ToList<IperVoiceObjectBo>()));
                }
            }
            return ChildrenList;
        }

        public IList<DecoderBo> DecoderList { get; set; }
        public IList<VillaBo> VillaList { get; set; }
        public IList<LiftBo> LiftList { get; set; }
        public IList<GatewayBo> GatewayList { get; set; }
        // id della scala
        public int Id { get; set; }
        // codice della scala (campo sca_codice)
        public byte[] Code
        {
            get { return code; }
            set
            {
                code = value;
                // ASCII text of the code, or empty for null.
                Uri = value != null ? Encoding.ASCII.GetString(value) : string.Empty;
            }
        }
    }
}
