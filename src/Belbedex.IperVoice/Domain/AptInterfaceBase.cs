/*
 * Reads a panel's configuration block from the file, starting at the object's Address. It reads a
 * header descriptor, Size, a sub-descriptor, Id, MountLength, Name and a 3-byte Code. Unless the
 * panel is empty, it then reads the apartment list, one door phone block per apartment, and one
 * intercom block per apartment with its integrated door phones. Every method reads in sequence
 * from the shared cfgFile position, so the call order must match the file layout exactly. Each
 * stage returns false instead of propagating InvalidDataException or IOException, and a caller
 * stops at the first stage that fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ZENLANIX.System.Exceptions;
using ZENLANIX.System.Logging;
using Belbedex.IperVoice.Dal;
using Belbedex.IperVoice.Properties;

namespace Belbedex.IperVoice.Domain
{
    /// <summary>
    /// Derived panels supply GetSubDescriptorCode, which is checked against the byte after Size,
    /// and may override ParseApartmentsFromFile or ParseApartmentsObjectsFromFile to change the
    /// apartment stages.
    /// </summary>
    public abstract class AptInterfaceBase : IperVoiceObjectBase
    {
        #region Constants
        private const int APARTMENT_PORTS = 4; //Number of ports for each apartment
        #endregion

        #region Constructors
        protected AptInterfaceBase(IperVoiceObject parentEntity, ItemAddress address, ConfigurationFile cfgFile, ObjectType objectType)
            : base(parentEntity, address, cfgFile, objectType)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Exposes APARTMENT_PORTS as a static value, so it is the same for every derived panel
        /// type.
        /// </summary>
        public static int ApartmentPorts { get { return APARTMENT_PORTS; } }

        /// <summary>
        /// When the Size read from the header does not exceed MountLength, the panel counts as
        /// empty and ParseObjectFromFile stops after Code; for example Size 20 with MountLength 20
        /// reads no apartments.
        /// </summary>
        public bool IsEmpty { get { return Size <= MountLength; } }

        /// <summary>
        /// Also sets where the apartment section starts, because ApartmentAddress is computed from
        /// MountLength.
        /// </summary>
        public int MountLength { get; protected set; }

        /// <summary>
        /// Its length is fixed by the 3-byte array allocated in ParseObjectFromFile, because
        /// ReadBytes is called with Code.Length.
        /// </summary>
        public byte[] Code { get; protected set; }

        /// <summary>
        /// Holds the count as read from the file, not ApartmentList.Count; the two differ when an
        /// apartment record is invalid and the loop breaks early.
        /// </summary>
        public int ApartmentsCount { get; private set; }

        public IList<Apartment> ApartmentList { get; protected set; }

        /// <summary>
        /// Holds the computed start of the apartment section; the parsing here never seeks to it.
        /// </summary>
        public ItemAddress ApartmentAddress { get; private set; }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Returns true only if the header, the sub-descriptor and, for a non-empty panel, every
        /// apartment stage parse in turn.
        /// </summary>
        protected override bool ParseObjectFromFile(ConfigurationFile cfgFile)
        {
            var isParsed = false;

            // Resetting these first means a failed or repeated parse never leaves values from an
            // earlier read, and an empty panel ends with an empty ApartmentList.
            MountLength = 0;
            Code = new byte[3];
            ApartmentsCount = 0;
            ApartmentList = new List<Apartment>(0);
            ApartmentAddress = null;

            try
            {
                // This is the only seek: every later read in this class continues from wherever
                // the previous read left the stream.
                cfgFile.SeekAbsolute(Address);
                //1) Add and check header type
                if ((byte)ObjectDescriptor.HeaderType == cfgFile.ReadByte())
                {
                    // Size must be read before the sub-descriptor check, because IsEmpty below
                    // depends on it.
                    Size = cfgFile.ReadUInt16();
                    //2) Add and check sub-descriptor type
                    if (GetSubDescriptorCode() == cfgFile.ReadByte())
                    {
                        Id = cfgFile.ReadUInt16();
                        MountLength = cfgFile.ReadUInt16();
                        Name = cfgFile.ReadString();
                        Code = cfgFile.ReadBytes(Code.Length);
                        // An empty panel succeeds without reading anything past Code.
                        if (IsEmpty) //Is empty panel?
                        {
                            isParsed = true;
                        }
                        else
                        {
                            //3) Parse list of apartments
                            isParsed = ParseApartmentsFromFile(cfgFile);
                            // Object parsing runs only after a full apartment list, because after
                            // a failure the stream sits in the middle of an apartment record.
                            if (isParsed)
                            {
                                //4) Parse objects on apartments
                                isParsed = ParseApartmentsObjectsFromFile(ApartmentList, cfgFile);
                            }
                        }
                    }
                    else
                    {
                        // A sub-descriptor mismatch and a header mismatch raise the same resource
                        // message.
                        LoggedException.ThrowException<InvalidDataException>(GetInvalidDataResourceMessage(), typeof(InvalidDataException));
                    }
                }
                else
                {
                    LoggedException.ThrowException<InvalidDataException>(GetInvalidDataResourceMessage(), typeof(InvalidDataException));
                }
            }
            catch (InvalidDataException)
            {
                // Descriptor mismatches end here as false, without the IO logging below.
                isParsed = false;
            }
            catch (System.IO.IOException ioException)
            {
                // IO failures are logged at Error level with the text "0" as the message, and are
                // then reported as false.
                Logger.LogProvider.WriteExceptionLog(String.Format("{0}", 0), ioException, LoggingLevel.Error);
                isParsed = false;
            }
            return isParsed;
        }

        /// <summary>
        /// Expects the stream right after Code, where an ApartmentAddressing descriptor must start
        /// the apartment list.
        /// </summary>
        protected virtual bool ParseApartmentsFromFile(ConfigurationFile cfgFile)
        {
            var isParsed = false;

            // ApartmentAddress takes its section from Address and its offset from MountLength +
            // Section.Size; for example, MountLength 40 with a Section.Size of 8 gives offset 48.
            try
            {
                //1) Save start address for apartments subobjects
                ApartmentAddress = new ItemAddress(Address.GetSection(), MountLength + Section.Size);

                //2) Add and check object descriptor type
                if ((byte)ObjectDescriptor.ApartmentAddressing == cfgFile.ReadByte())
                {
                    ApartmentsCount = cfgFile.ReadUInt16();
                    // The list size is read only to move the stream past its two bytes.
                    cfgFile.ReadUInt16();         //apartments list size
                    // Set before the loop, so a count of zero apartments still succeeds.
                    isParsed = true; //Ok, false if we find a invalid apartment

                    //3) Add apartments to apartments list
                    for (var i = 0; i < ApartmentsCount; i++)
                    {
                        // Each Apartment reads its own record from cfgFile, which moves the
                        // position on to the next record.
                        var apartment = new Apartment(this, cfgFile);
                        if (apartment.IsValid)
                        {
                            ApartmentList.Add(apartment);
                        }
                        else
                        {
                            // The loop stops at the first invalid apartment; apartments already
                            // added stay in ApartmentList, but false keeps the caller from parsing
                            // objects.
                            isParsed = false;
                            break;
                        }
                    }
                }
                else
                {
                    LoggedException.ThrowException<InvalidDataException>(GetInvalidDataResourceMessage(), typeof(InvalidDataException));
                }
            }
            catch (InvalidDataException)
            {
                isParsed = false;
            }
            catch (System.IO.IOException ioException)
            {
                Logger.LogProvider.WriteExceptionLog(String.Format("{0}", 0), ioException, LoggingLevel.Error);
                isParsed = false;
            }
            return isParsed;
        }

        /// <summary>
        /// Door phone blocks come before intercom blocks in the file, so intercoms are attempted
        /// only after every door phone block has been read.
        /// </summary>
        protected virtual bool ParseApartmentsObjectsFromFile(IList<Apartment> apartmentList, ConfigurationFile cfgFile)
        {
            //1) Parse all door phones
            bool isParsed = ParseDoorPhonesFromFile(apartmentList, cfgFile);
            if (isParsed)
            {
                //2) Parse all intercoms
                isParsed = ParseIntercomsFromFile(apartmentList, cfgFile);
            }
            return isParsed;
        }

        /// <summary>
        /// Expects one DoorphoneUnits block per apartment, looping over ApartmentsCount and pairing
        /// block i with apartmentList[i].
        /// </summary>
        protected bool ParseDoorPhonesFromFile(IList<Apartment> apartmentList, ConfigurationFile cfgFile)
        {
            var isParsed = false;

            try
            {
                //1) Look at apartment list and parse door phones
                for (var i = 0; i < ApartmentsCount; i++)
                {
                    // A fresh list for each apartment is assigned only when all its door phones
                    // are valid, so a failed apartment keeps its previous DoorPhoneList.
                    IList<DoorPhone> doorPhoneList = new List<DoorPhone>(0);
                    //2) Add and check object descriptor type
                    if ((byte)ObjectDescriptor.DoorphoneUnits == cfgFile.ReadByte())
                    {
                        var doorPhoneCount = cfgFile.ReadUInt16();      //door phones count
                        cfgFile.ReadUInt16();          //door phones list size

                        // The flag is set inside each block; when ApartmentsCount is zero the loop
                        // never runs and the method returns false.
                        isParsed = true; //Ok, false if we find a invalid door phone

                        //3) Add door phones to door phone list
                        for (var j = 0; j < doorPhoneCount; j++)
                        {
                            // Each door phone is owned by the apartment at the same index as its
                            // block.
                            var doorPhone = new DoorPhone(apartmentList[i], cfgFile);
                            if (doorPhone.IsValid)
                            {
                                doorPhoneList.Add(doorPhone);
                            }
                            else
                            {
                                isParsed = false;
                                break;
                            }
                        }

                        //4) Add door phones to apartment
                        if (isParsed)
                        {
                            apartmentList[i].DoorPhoneList = doorPhoneList;
                        }
                        else
                        {
                            // Parsing stops at the first apartment whose door phones fail, leaving
                            // the stream inside that block.
                            break;
                        }
                    }
                    else
                    {
                        // A missing DoorphoneUnits descriptor uses the door-phone-specific message
                        // rather than the panel's generic one.
                        LoggedException.ThrowException<InvalidDataException>(Resources.DoorPhone_Invalid_DoorPhoneData, typeof(InvalidDataException));
                    }
                }
            }
            catch (InvalidDataException)
            {
                isParsed = false;
            }
            catch (System.IO.IOException ioException)
            {
                Logger.LogProvider.WriteExceptionLog(String.Format("{0}", 0), ioException, LoggingLevel.Error);
                isParsed = false;
            }
            return isParsed;
        }

        /// <summary>
        /// Expects one IntercomUnits block for each apartment actually in apartmentList, in list
        /// order.
        /// </summary>
        protected bool ParseIntercomsFromFile(IList<Apartment> apartmentList, ConfigurationFile cfgFile)
        {
            var isParsed = false;
            try
            {
                //1) Look at apartment list and parse intercoms
                foreach (var apt in apartmentList)
                {
                    IList<Intercom> intercomList = new List<Intercom>(0);
                    //2) Add and check object descriptor type
                    if ((byte)ObjectDescriptor.IntercomUnits == cfgFile.ReadByte())
                    {
                        var intercomCount = cfgFile.ReadUInt16();   //intercom count
                        cfgFile.ReadUInt16();       //intercom list size

                        // This also stays false when apartmentList is empty, because no block is
                        // read.
                        isParsed = true; //Ok, false if we find a invalid intercom
                        // An apartment with no intercoms still carries
                        // Apartment.SupportedIntercoms empty blocks, and they must be consumed
                        // before the next apartment's descriptor.
                        if (intercomCount == 0)
                        {
                            //3) Skip empty door phones
                            isParsed = SkipEmptyDoorPhoneIntFromFile(Apartment.SupportedIntercoms, cfgFile);
                        }
                        else
                        {
                            //4) Add intercom to intercom list
                            for (var i = 0; i < intercomCount; i++)
                            {
                                // Each Intercom reads its own record, so every intercom record in
                                // the block comes before any of their integrated door phone
                                // blocks.
                                var intercom = new Intercom(apt, cfgFile);
                                if (intercom.IsValid)
                                {
                                    intercomList.Add(intercom);
                                }
                                else
                                {
                                    isParsed = false;
                                    break;
                                }
                            }

                            //5) Parse door phones attached to intercoms
                            if (isParsed)
                            {
                                // After the intercom records, one DoorphoneIntUnits block follows
                                // for each intercom, padded with empty blocks up to
                                // Apartment.SupportedIntercoms.
                                isParsed = ParseDoorPhoneIntsFromFile(intercomList, cfgFile);
                            }
                        }
                        // Breaking before the assignment leaves the failing apartment's
                        // IntercomList unchanged.
                        if (!isParsed)
                        {
                            break;
                        }
                        //6) Add intercoms to apartment
                        apt.IntercomList = intercomList;
                    }
                    else
                    {
                        // A missing IntercomUnits descriptor ends the whole stage through the
                        // catch below.
                        LoggedException.ThrowException<InvalidDataException>(Resources.Intercom_Invalid_IntercomData, typeof(InvalidDataException));
                    }
                }
            }
            catch (InvalidDataException)
            {
                isParsed = false;
            }
            catch (System.IO.IOException ioException)
            {
                Logger.LogProvider.WriteExceptionLog(String.Format("{0}", 0), ioException, LoggingLevel.Error);
                isParsed = false;
            }
            return isParsed;
        }

        /// <summary>
        /// Each empty block is one DoorphoneIntUnits byte plus 4 bytes, so skipCount 3 moves the
        /// stream 15 bytes; a skipCount of zero or less reads nothing and returns true.
        /// </summary>
        protected bool SkipEmptyDoorPhoneIntFromFile(int skipCount, ConfigurationFile cfgFile)
        {
            var isParsed = true; //false if we find a invalid door phone intercom
            try
            {
                //1) Look to integrated door phones and skip the empty blocks
                for (var i = 0; i < skipCount; i++)
                {
                    if ((byte)ObjectDescriptor.DoorphoneIntUnits == cfgFile.ReadByte())
                    {
                        // The 4 bytes match the width of the two UInt16 fields, count and list
                        // size, that head a populated block.
                        cfgFile.ReadBytes(4);    //4 Bytes of no data
                    }
                    else
                    {
                        LoggedException.ThrowException<InvalidDataException>(Resources.DoorPhone_Invalid_DoorPhoneData, typeof(InvalidDataException));
                    }
                }
            }
            catch (InvalidDataException)
            {
                isParsed = false;
            }
            catch (System.IO.IOException ioException)
            {
                Logger.LogProvider.WriteExceptionLog(String.Format("{0}", 0), ioException, LoggingLevel.Error);
                isParsed = false;
            }
            return isParsed;
        }

        /// <summary>
        /// Reads one DoorphoneIntUnits block for each intercom, then consumes the empty blocks that
        /// pad the apartment to Apartment.SupportedIntercoms.
        /// </summary>
        protected bool ParseDoorPhoneIntsFromFile(IList<Intercom> intercomList, ConfigurationFile cfgFile)
        {
            var isParsed = false;
            try
            {
                //1) Look to integrated door phones and store in intercoms
                foreach (var intercom in intercomList)
                {
                    // Assigned to the intercom only when every integrated door phone in its block
                    // is valid.
                    IList<DoorPhoneInt> doorPhoneIntList = new List<DoorPhoneInt>(0);
                    //2) Add and check object descriptor type
                    if ((byte)ObjectDescriptor.DoorphoneIntUnits == cfgFile.ReadByte())
                    {
                        var doorPhoneIntCount = cfgFile.ReadUInt16();       //integrated door phones count
                        cfgFile.ReadUInt16();           //integrated door phones list size

                        isParsed = true; //Ok, false if we find a invalid integrated door phone
                        //3) Add integrated door phone to list
                        for (var j = 0; j < doorPhoneIntCount; j++)
                        {
                            // The index j passes each integrated door phone its position within
                            // the intercom's block.
                            var doorPhoneint = new DoorPhoneInt(intercom, cfgFile, j);
                            if (doorPhoneint.IsValid)
                            {
                                doorPhoneIntList.Add(doorPhoneint);
                            }
                            else
                            {
                                isParsed = false;
                                break;
                            }
                        }

                        //4) Add internal door phones to intercom
                        if (isParsed)
                        {
                            intercom.DoorPhoneList = doorPhoneIntList;
                        }
                        else
                        {
                            // An invalid integrated door phone aborts the remaining intercoms
                            // through the catch, instead of only setting the flag.
                            LoggedException.ThrowException<InvalidDataException>(Resources.DoorPhone_Invalid_DoorPhoneData, typeof(InvalidDataException));
                        }
                    }
                    else
                    {
                        LoggedException.ThrowException<InvalidDataException>(Resources.DoorPhone_Invalid_DoorPhoneData, typeof(InvalidDataException));
                    }
                }

                //5) Skip empty blocks
                if (intercomList.Count < Apartment.SupportedIntercoms)
                {
                    // The result of skipping replaces isParsed; for example, if SupportedIntercoms
                    // were 4 and the apartment had 1 intercom, 3 empty blocks are consumed.
                    isParsed = SkipEmptyDoorPhoneIntFromFile(Apartment.SupportedIntercoms - intercomList.Count, cfgFile);
                }
            }
            catch (InvalidDataException)
            {
                // Any descriptor mismatch in this method, including one raised while skipping,
                // ends as false.
                isParsed = false;
            }
            catch (System.IO.IOException ioException)
            {
                Logger.LogProvider.WriteExceptionLog(String.Format("{0}", 0), ioException, LoggingLevel.Error);
                isParsed = false;
            }
            return isParsed;
        }
        #endregion
    }
}
