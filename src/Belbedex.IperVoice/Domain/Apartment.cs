using System;
using System.Collections.Generic;
using System.IO;
using Belbedex.IperVoice.Dal;
using Belbedex.IperVoice.Properties;

namespace Belbedex.IperVoice.Domain
{
    public class Apartment : IperVoiceObject
    {
        private const int MAX_DOORPHONES = 4;
        private const int MAX_INTERCOMS = 4;

        /// <summary>
        /// Reads the apartment record from the current stream position; the caller must seek there
        /// first.
        /// </summary>
        public Apartment(IperVoiceObject parent, ConfigurationFile cfgFile)
            :base(  )
        {
            ObjectType = ObjectType.Apartment;
            ObjectId = Guid.NewGuid();

            ParentEntity = parent;
            Name = string.Empty;
            // Array sizes here set how many bytes parseFromFile reads for each field, so they
            // define the record layout.
            Code = new byte[4];
            CallType = new byte[7];
            ButtonCode01 = new byte[7];
            ButtonCode02 = new byte[7];
            ButtonCode03 = new byte[7];
            ButtonCode04 = new byte[7];
            // Defaults remain only if the read fails before reaching these fields.
            Port = 0xFF;
            MasterAlarm = 0x00;
            DoorPhoneId = new byte[4];
            DoorPhoneList = new List<DoorPhone>();
            IntercomList = new List<Intercom>();
            IsValid = parseFromFile(cfgFile);
        }

        /// <summary>
        /// Maximum allowed doorphones 
        /// </summary>
        public static int SupportedDoorPhones
        {
            get { return Apartment.MAX_DOORPHONES; }
        }

        /// <summary>
        /// Maximum allowed intercoms 
        /// </summary>
        public static int SupportedIntercoms
        {
            get { return Apartment.MAX_INTERCOMS; }
        }

        /// <summary>
        /// Return the validity of the Apartment.
        /// </summary>
        public bool IsValid { get; protected set; }

        /// <summary>
        /// Access code (apartment code). Code to making calls.
        /// </summary>
        public byte[] Code { get; protected set; }

        /// <summary>
        /// Call type. It determines the type of reception of intercoms and doorphones, and updates the list of time tables.
        /// </summary>
        public byte[] CallType { get; protected set; }

        /// <summary>
        /// Manager concierge apartment
        /// </summary>
        public byte[] ButtonCode01 { get; protected set; }

        /// <summary>
        /// Competence sorting
        /// </summary>
        public byte[] ButtonCode02 { get; protected set; }

        /// <summary>
        /// Competence Intercomunicazione
        /// </summary>
        public byte[] ButtonCode03 { get; protected set; }

        /// <summary>
        /// Call out to switchboards
        /// </summary>
        public byte[] ButtonCode04 { get; protected set; }

        /// <summary>
        /// Port used by the concierge receiver (Porter).
        /// </summary>
        public byte Port { get; protected set; }

        /// <summary>
        /// Master Alarm. Alarm codes of interest to the master.
        /// </summary>
        public byte MasterAlarm { get; protected set; }

        /// <summary>
        /// Identification code of the doorphone of reference.
        /// </summary>
        public byte[] DoorPhoneId { get; protected set; }

        /// <summary>
        /// Collection of connected doorphone
        /// </summary>
        public IList<DoorPhone> DoorPhoneList { get; internal set; }

        /// <summary>
        /// Collection of intercom
        /// </summary>
        public IList<Intercom> IntercomList { get; internal set; }

        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Parse object from file
        /// </summary>
        /// <param name="cfgFile"></param>
        /// <returns>true if successful</returns>
        private bool parseFromFile(ConfigurationFile cfgFile)
        {
            // Field order matches the record layout in the file and must not change.
            try
            {
                Name = cfgFile.ReadString();
                Code = cfgFile.ReadBytes(Code.Length);
                CallType = cfgFile.ReadBytes(CallType.Length);
                ButtonCode01 = cfgFile.ReadBytes(ButtonCode01.Length);
                ButtonCode02 = cfgFile.ReadBytes(ButtonCode02.Length);
                ButtonCode03 = cfgFile.ReadBytes(ButtonCode03.Length);
                ButtonCode04 = cfgFile.ReadBytes(ButtonCode04.Length);
                Port = (byte)cfgFile.ReadByte();
                MasterAlarm = (byte)cfgFile.ReadByte();
                DoorPhoneId = cfgFile.ReadBytes(DoorPhoneId.Length);

                // Runs after all fields are read, since it overwrites the button codes just
                // loaded.
                fixButtonCodes();
                return true;
            }
            catch (IOException e)
            {
                // The record is flagged invalid instead of failing the whole load.
                ZENLANIX.System.Logging.Logger.LogProvider.WriteExceptionLog(string.Format("{0}", 0), e, ZENLANIX.System.Logging.LoggingLevel.Error);
                return false;
            }
        }


        /// <summary>
        /// For each of the 7 call type slots, switchboard and VoIP types get fixed button codes at
        /// the same index; other types keep the values read from the file.
        /// </summary>
        private void fixButtonCodes()
        {
            for (int i = 0; i < this.CallType.Length; i++)
            {
                CallType callType = (CallType)this.CallType[i];

                switch (callType)
                {
                    case Belbedex.IperVoice.Domain.CallType.AllSwitchboard:
                    case Belbedex.IperVoice.Domain.CallType.CompetenceSwitchboard:
                    case Belbedex.IperVoice.Domain.CallType.SpecificSwitchboard:
                    case Belbedex.IperVoice.Domain.CallType.VoipPhone:
                        ButtonCode01[i] = 0x80;
                        ButtonCode02[i] = 0x4E;
                        ButtonCode03[i] = 0x4E;
                        ButtonCode04[i] = 0x4E;
                        break;
                }
            }
        }

    }
}
