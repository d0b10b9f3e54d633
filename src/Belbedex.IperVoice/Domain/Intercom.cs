/*
 * Reads an intercom entry at the file's current position, a string name and then an id byte, and
 * holds a list of door phones. As with DoorPhone, nothing seeks first, Id starts at 0xFF and Name
 * starts empty. An IOException during the read leaves IsValid false.
 */
namespace Belbedex.IperVoice.Domain
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using static ZENLANIX.System.Logging.Logger;
    using Dal;

    [CLSCompliant(false)]
    public class Intercom : IperVoiceObject

    {
        public Intercom(IperVoiceObject parentEntity, ConfigurationFile cfgFile)
        {
            this.ObjectType = ObjectType.Intercom;
            this.ObjectId = Guid.NewGuid();
            this.ParentEntity = parentEntity;
            this.Id = 0xFF;
            this.Name = String.Empty;

            // Created before parsing so DoorPhoneList is never null, even when parsing fails;
            // nothing in this class adds to it, so it starts empty.
            this.DoorPhoneList = new List<DoorPhoneInt>();

            this.IsValid = this.ParseFromFile(cfgFile);
        }

        #region public properties

        /// <summary>
        /// Returns MAX_DOORPHONES, which is 4.
        /// </summary>
        public static int SupportedDoorPhones { get { return MAX_DOORPHONES; } }
        public bool IsValid { get; protected set; }
        public byte Id { get; protected set; }
        public IList<DoorPhoneInt> DoorPhoneList { get; internal set; }

        #endregion public constants and properties

        #region public methods

        public override string ToString()
        {
            return this.Name;
        }

        #endregion public methods

        #region protected methods

        /// <summary>
        /// Virtual so a subclass can read a different layout. It runs from the constructor, before
        /// any subclass constructor body.
        /// </summary>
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

        #region private constants

        private const int MAX_DOORPHONES = 4;

        #endregion private constants
    }
}
