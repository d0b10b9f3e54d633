/*
 * Adds an integer Id to the tree base for nodes that carry one.
 */
using System;

namespace Belbedex.IperVoice.Bll.Bo
{
    [Serializable]
    public abstract class IperVoiceObjectBaseBo : BoBase
    {
        public int Id { get; set; }
    }
}
