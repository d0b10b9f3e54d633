/*
 * Describes a villa entry whose parsing is done by AptInterfaceBase, which gets the villa
 * sub-descriptor code and invalid-data message through the overrides here. Stair reads villas back
 * to back, moving on by each villa's Size plus Section.Size, and keeps them only while IsValid
 * holds.
 */
namespace Belbedex.IperVoice.Domain
{
    using System;
    using ZENLANIX.System.Exceptions;
    using static ZENLANIX.System.Logging.Logger;
    using Dal;

    /// <summary>
    /// Class containg parser for SubDescriptor element type 36 (villa)
    /// </summary>
    [CLSCompliant(false)]
    public class Villa : AptInterfaceBase
    {

        public Villa(IperVoiceObject parentEntity, ItemAddress address, ConfigurationFile cfgFile)
            : base(parentEntity, address, cfgFile, ObjectType.Villa)
        {
        }


        #region public methods

        public override string ToString()
        {
            return this.Name;
        }

        #endregion public methods

        #region protected methods

        protected override byte GetSubDescriptorCode()
        {
            return ConfigurationFileConstants.VILLA_SUBDESCRIPTOR_CODE;
        }

        protected override string GetInvalidDataResourceMessage()
        {
            return Properties.Resources.Villa_Invalid_VillaData;
        }

        #endregion
    }
}
