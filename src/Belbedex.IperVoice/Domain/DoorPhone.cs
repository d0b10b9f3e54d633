/*
 * Reads a door phone entry at the file's current position: a string name followed by one id byte.
 * Nothing seeks first, so the caller must already have cfgFile positioned on the entry. The
 * constructor sets Id to 0xFF and Name to empty before calling the virtual ParseFromFile. An
 * IOException therefore leaves those defaults, or a read name with Id 0xFF, and sets IsValid to
 * false.
 */
namespace Belbedex.IperVoice.Domain
{
    using System;
    using System.IO;
    using static ZENLANIX.System.Logging.Logger;
    using Dal;

    [CLSCompliant(false)]
    public class DoorPhone : IperVoiceObject

    {
        public DoorPhone(IperVoiceObject parentEntity, ConfigurationFile cfgFile)
        {
            this.ObjectType = ObjectType.DoorPhone;
            this.ObjectId = Guid.NewGuid();
            this.ParentEntity = parentEntity;
            this.Id = 0xFF;
            this.Name = String.Empty;
            this.IsValid = this.ParseFromFile(cfgFile);
        }

        #region public properties

        public bool IsValid { get; protected set; }
        public byte Id { get; protected set; }

        #endregion public properties

        #region public methods

        public override string ToString()
        {
            return this.Name;
        }

        #endregion public methods

        #region protected methods

        protected virtual bool ParseFromFile(ConfigurationFile cfgFile)
        {
            try
            {
                this.Name = cfgFile.ReadString();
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
