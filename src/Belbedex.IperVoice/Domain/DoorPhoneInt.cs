/*
 * Extends the door phone record with two seven-byte fields read from the file and a port number
 * supplied by the caller.
 */
namespace Belbedex.IperVoice.Domain
{
    using System;
    using System.IO;
    using static ZENLANIX.System.Logging.Logger;
    using Dal;

    [CLSCompliant(false)]
    public class DoorPhoneInt : DoorPhone
    {
        public DoorPhoneInt(IperVoiceObject parentEntity, ConfigurationFile cfgFile, int port)
            : base(parentEntity, cfgFile)
        {
            this.ObjectType = ObjectType.DoorPhoneInt;
            this.Port = port;
        }

        #region public properties

        public byte[] CallType { get; protected set; }
        public byte[] ButtonCode { get; protected set; }

        public int Port { get; protected set; }
        #endregion public properties

        #region protected methods

        /// <summary>
        /// This override runs from inside the DoorPhone constructor, before this class's
        /// constructor body, so the arrays are created here and Port is not yet set. It reads the
        /// name, 7 CallType bytes, 7 ButtonCode bytes and then the id byte. On an IOException the
        /// arrays keep their zero-filled defaults.
        /// </summary>
        protected override bool ParseFromFile(ConfigurationFile cfgFile)
        {
            this.CallType = new byte[7];
            this.ButtonCode = new byte[7];
            try
            {
                this.Name = cfgFile.ReadString();
                this.CallType = cfgFile.ReadBytes(this.CallType.Length);
                this.ButtonCode = cfgFile.ReadBytes(this.ButtonCode.Length);
                this.Id = (byte)cfgFile.ReadByte();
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
