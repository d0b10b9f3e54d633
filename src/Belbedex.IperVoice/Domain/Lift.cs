/*
 * Parses a lift entry in two parts. IperVoiceObjectBase reads the shared fields with the lift
 * sub-descriptor code and invalid-data message supplied here, then a two-byte code follows. Stair
 * steps to the next lift by each lift's Size.
 */
namespace Belbedex.IperVoice.Domain
{
    using System;
    using System.IO;
    using ZENLANIX.System.Exceptions;
    using static ZENLANIX.System.Logging.Logger;
    using Dal;

    /// <summary>
    /// Class containg parser for SubDescriptor element type 52 (lift)
    /// </summary>
    [CLSCompliant(false)]
    public class Lift : IperVoiceObjectBase
    {
        public Lift(IperVoiceObject parentEntity, ItemAddress address, ConfigurationFile cfgFile)
            : base(parentEntity, address, cfgFile, ObjectType.Lift)
        {
        }

        #region public properties

        public byte[] Code { get; protected set; }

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
            return ConfigurationFileConstants.LIFT_SUBDESCRIPTOR_CODE;
        }

        protected override string GetInvalidDataResourceMessage()
        {
            return Properties.Resources.Lift_Invalid_LiftData;
        }

        /// <summary>
        /// Code is allocated before the base parse so it is non-null on any failure. Its length
        /// fixes how many bytes are read, which is 2. Those bytes are read only after the base
        /// fields succeed, because they follow those fields directly.
        /// </summary>
        protected override bool ParseObjectFromFile(ConfigurationFile cfgFile)
        {
            this.Code = new byte[2];

            if (!base.ParseObjectFromFile(cfgFile))
            {
                return false;
            }

            try
            {
                this.Code = cfgFile.ReadBytes(this.Code.Length);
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
