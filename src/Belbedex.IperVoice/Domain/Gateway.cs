/*
 * Parses a gateway entry in two parts. IperVoiceObjectBase reads the shared fields, using the
 * gateway sub-descriptor code and invalid-data message supplied here. One extra byte holding the
 * audio channel follows those fields. Stair moves on to the next gateway by each gateway's Size.
 */
namespace Belbedex.IperVoice.Domain
{
    using System;
    using System.IO;
    using ZENLANIX.System.Exceptions;
    using static ZENLANIX.System.Logging.Logger;
    using Dal;

    /// <summary>
    /// Class containg parser for SubDescriptor element type 68 (gateway)
    /// </summary>
    [CLSCompliant(false)]
    public class Gateway : IperVoiceObjectBase
    {
        public Gateway(IperVoiceObject parentEntity, ItemAddress address, ConfigurationFile cfgFile)
            : base(parentEntity, address, cfgFile, ObjectType.Gateway)
        {
        }

        #region public properties
        public byte AudioChannel { get; protected set; }
        #endregion public properties

        #region public methods

        public override string ToString()
        {
            return this.Name;
        }
        #endregion public methods

        #region protected methods

        protected override byte GetSubDescriptorCode()
        {
            return ConfigurationFileConstants.GATEWAY_SUBDESCRIPTOR_CODE;
        }

        protected override string GetInvalidDataResourceMessage()
        {
            return Properties.Resources.Gateway_Invalid_GatewayData;
        }

        /// <summary>
        /// AudioChannel is reset to 0 first, so a failed base parse or an IOException on the extra
        /// byte leaves it at 0. The channel byte is read only after the base fields succeed,
        /// because it sits directly after them in the file.
        /// </summary>
        protected override bool ParseObjectFromFile(ConfigurationFile cfgFile)
        {
            this.AudioChannel = 0;
            if (!base.ParseObjectFromFile(cfgFile))
            {
                return false;
            }

            try
            {
                this.AudioChannel = (byte)cfgFile.ReadByte();
                return true;
            }
            catch (IOException x)
            {
                LogProvider.WriteExceptionLog(String.Format("{0}", 0), x, ZENLANIX.System.Logging.LoggingLevel.Error);
                return false;
            }
        }

        #endregion

    }
}
