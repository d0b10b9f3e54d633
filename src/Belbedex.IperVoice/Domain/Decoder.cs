/*
 * Describes a decoder entry whose parsing is done by AptInterfaceBase. This class only hands the
 * base the decoder sub-descriptor code and the invalid-data message through its two overrides.
 * Stair creates decoders one section apart and keeps each one only while it reports IsValid.
 */
namespace Belbedex.IperVoice.Domain
{
    using System;
    using ZENLANIX.System.Exceptions;
    using static ZENLANIX.System.Logging.Logger;
    using Dal;

    /// <summary>
    /// Class containg parser for SubDescriptor element type 20 (decoder)
    /// </summary>
    [CLSCompliant(false)]
    public class Decoder : AptInterfaceBase
    {
        public Decoder(IperVoiceObject parentEntity, ItemAddress address, ConfigurationFile cfgFile)
            : base(parentEntity, address, cfgFile, ObjectType.Decoder)
        {
            this.ObjectType = ObjectType.Decoder;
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
            return ConfigurationFileConstants.DECODER_SUBDESCRIPTOR_CODE;
        }

        protected override string GetInvalidDataResourceMessage()
        {
            return Properties.Resources.Decoder_Invalid_DecoderData;
        }

        #endregion
    }
}
