/*
 * Parses one stair record and the four kinds of entries under it: decoders, villas, lifts and
 * gateways. The header, at the address Block computed, gives the description address and a count
 * and first address for each kind; the description holds the id, name and two-byte code.
 * parseFromFile reads the kinds in a fixed order. It creates one child object per entry and keeps
 * each child only while it reports IsValid. Because each child seeks the shared ConfigurationFile
 * itself, the next address comes from the previous one, and the first failure stops all later
 * parsing.
 */
namespace Belbedex.IperVoice.Domain
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using ZENLANIX.System.Exceptions;
    using static ZENLANIX.System.Logging.Logger;
    using Dal;

    /// <summary>
    /// Class containg parser for SubDescriptor element type 2 (stair)
    /// </summary>
    [CLSCompliant(false)]
    public class Stair : IperVoiceObject
    {

        /// <summary>
        /// Byte distance between consecutive stair headers; Block advances through its stairs by
        /// this amount via Size.
        /// </summary>
        private const int STAIR_HEADER_LENGTH = 32;

        /// <summary>
        /// The lists and the two-byte Code are created before parsing so they are non-null when a
        /// step fails. Creating Code here also makes the description read take exactly 2 code
        /// bytes.
        /// </summary>
        public Stair(IperVoiceObject parentEntity, ItemAddress address, ConfigurationFile cfgFile)
        {
            this.ObjectType = ObjectType.Stair;
            this.ObjectId = Guid.NewGuid();
            this.ParentEntity = parentEntity;
            this.HeaderAddress = address;
            this.GatewayList = new List<Gateway>(0);
            this.DecoderList = new List<Decoder>(0);
            this.VillaList = new List<Villa>(0);
            this.LiftList = new List<Lift>(0);
            this.Code = new byte[2];
            this.parseFromFile(cfgFile);
        }


        #region public properties

        public ItemAddress HeaderAddress { get; private set; }
        public ItemAddress DescriptionAddress { get; private set; }
        public Int32 DecodersCount { get; private set; }
        public IList<Decoder> DecoderList { get; set; }
        public ItemAddress DecoderAddress { get; private set; }
        public Int32 VillasCount { get; private set; }
        public IList<Villa> VillaList { get; set; }
        public ItemAddress VillaAddress { get; set; }
        public Int32 LiftsCount { get; private set; }
        public IList<Lift> LiftList { get; set; }
        public ItemAddress LiftAddress { get; private set; }
        public Int32 GatewaysCount { get; private set; }
        public IList<Gateway> GatewayList { get; set; }
        public ItemAddress GatewayAddress { get; private set; }
        public int Id { get; protected set; }
        public byte[] Code { get; protected set; }

        public static Int32 Size
        {
            get { return STAIR_HEADER_LENGTH; }
        }
        #endregion public properties

        #region public methods

        public override string ToString()
        {
            return this.Name;
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Every later step depends on counts and addresses from the header, and the chain stops at
        /// the first false. For example, an invalid villa leaves LiftList and GatewayList empty
        /// while LiftsCount and GatewaysCount still hold the header values, so counts and list
        /// sizes can differ.
        /// </summary>
        private bool parseFromFile(ConfigurationFile cfgFile)
        {
            bool result = true;

            result = this.parseHeaderFromFile(cfgFile);

            if (result)
            {
                result = this.parseDescriptionFromFile(cfgFile);
            }

            if (result)
            {
                result = this.parseDecodersFromFile(cfgFile);
            }

            if (result)
            {
                result = this.parseVillasFromFile(cfgFile);
            }

            if (result)
            {
                result = this.parseLiftsFromFile(cfgFile);
            }

            if (result)
            {
                result = this.parseGatewaysFromFile(cfgFile);
            }

            return result;
        }

        private bool parseHeaderFromFile(ConfigurationFile cfgFile)
        {
            bool result = true;

            try
            {
                // Expected layout: set-descriptor code, stair sub-descriptor code, description
                // address, decoder sub-descriptor code, then four pairs of 16-bit count and first
                // address for decoders, villas, lifts and gateways. Only the decoder code is
                // checked; the other three pairs follow without a code byte of their own. A
                // mismatch goes to LoggedException.ThrowException, and the InvalidDataException
                // catch yields false.
                cfgFile.SeekAbsolute(this.HeaderAddress);

                if (ConfigurationFileConstants.SET_DESCRIPTOR_CODE == cfgFile.ReadByte() &&
                    ConfigurationFileConstants.STAIR_SUBDESCRIPTOR_CODE == cfgFile.ReadByte())
                {
                    this.DescriptionAddress = new ItemAddress(cfgFile);
                    if (ConfigurationFileConstants.DECODER_SUBDESCRIPTOR_CODE == cfgFile.ReadByte())
                    {
                        this.DecodersCount = cfgFile.ReadUInt16();
                        this.DecoderAddress = new ItemAddress(cfgFile);
                        this.VillasCount = cfgFile.ReadUInt16();
                        this.VillaAddress = new ItemAddress(cfgFile);
                        this.LiftsCount = cfgFile.ReadUInt16();
                        this.LiftAddress = new ItemAddress(cfgFile);
                        this.GatewaysCount = cfgFile.ReadUInt16();
                        this.GatewayAddress = new ItemAddress(cfgFile);
                    }
                    else
                    {
                        LoggedException.ThrowException<InvalidDataException>(Properties.Resources.Stair_Invalid_StairData, typeof(InvalidDataException));
                    }
                }
                else
                {
                    LoggedException.ThrowException<InvalidDataException>(Properties.Resources.Stair_Invalid_StairData, typeof(InvalidDataException));
                }
            }
            catch (InvalidDataException)
            {
                result = false;
            }
            catch (IOException x)
            {
                LogProvider.WriteExceptionLog(String.Format("{0}", 0), x, ZENLANIX.System.Logging.LoggingLevel.Error);
                result = false;
            }

            return result;
        }

        private bool parseDescriptionFromFile(ConfigurationFile cfgFile)
        {
            bool result = false;

            try
            {
                cfgFile.SeekAbsolute(this.DescriptionAddress);

                if (ConfigurationFileConstants.MOUNT_DESCRIPTOR_CODE == cfgFile.ReadByte())
                {
                    // A 16-bit field after the mount code is read and dropped to reach the stair
                    // code.
                    cfgFile.ReadUInt16();

                    if (ConfigurationFileConstants.STAIR_SUBDESCRIPTOR_CODE == cfgFile.ReadByte())
                    {
                        this.Id = cfgFile.ReadUInt16();
                        this.Name = cfgFile.ReadString();
                        this.Code = cfgFile.ReadBytes(this.Code.Length);
                        result = true;
                    }
                    else
                    {
                        LoggedException.ThrowException<InvalidDataException>(Properties.Resources.Stair_Invalid_StairDescriptionData, typeof(InvalidDataException));
                    }
                }
                else
                {
                    LoggedException.ThrowException<InvalidDataException>(Properties.Resources.Stair_Invalid_StairDescriptionData, typeof(InvalidDataException));
                }
            }
            catch (InvalidDataException)
            {
                result = false;
            }
            catch (IOException x)
            {
                LogProvider.WriteExceptionLog(String.Format("{0}", 0), x, ZENLANIX.System.Logging.LoggingLevel.Error);
                result = false;
            }

            return result;
        }

        private bool parseDecodersFromFile(ConfigurationFile cfgFile)
        {
            bool result;

            try
            {
                ItemAddress address = this.DecoderAddress;
                // With DecodersCount 0 the loop is skipped and the method returns true.
                result = true;
                // The first decoder is read at DecoderAddress. Each later decoder sits
                // Section.Size into the section numbered one after the previous decoder's section,
                // so decoders occupy one section each. With DecoderAddress in section 5 and three
                // decoders, they are read from sections 5, 6 and 7.
                for (int index = 0; index < this.DecodersCount; index++)
                {
                    if (index > 0)
                    {
                        address = new ItemAddress(cfgFile.GetSection(address.GetSection().Number + 1), Section.Size);
                    }

                    Decoder decoder = new Decoder(this, address, cfgFile);

                    // The first invalid decoder ends the loop with false; decoders already added
                    // stay in DecoderList.
                    if (decoder.IsValid)
                    {
                        DecoderList.Add(decoder);
                    }
                    else
                    {
                        result = false;
                        break;
                    }
                }
            }
            catch (IOException x)
            {
                LogProvider.WriteExceptionLog(String.Format("{0}", 0), x, ZENLANIX.System.Logging.LoggingLevel.Error);
                result = false;
            }

            return result;
        }

        private bool parseVillasFromFile(ConfigurationFile cfgFile)
        {
            bool result;

            try
            {
                ItemAddress villaAddress = this.VillaAddress;
                result = true;
                for (int index = 0; index < this.VillasCount; index++)
                {
                    // Villas vary in size, so the next address is known only after this villa is
                    // parsed: the current address plus villa.Size plus Section.Size. Villas of
                    // sizes 40 and 56 starting at A are read at A, then at A+40+Section.Size, and
                    // a third at that address plus 56+Section.Size.
                    Villa villa = new Villa(this, villaAddress, cfgFile);

                    // An invalid villa stops the loop with false and is not added; the villas
                    // before it stay in VillaList.
                    if (villa.IsValid)
                    {
                        villaAddress = ItemAddress.AddOffset(villaAddress, villa.Size + Section.Size);
                        VillaList.Add(villa);
                    }
                    else
                    {
                        result = false;
                        break;
                    }
                }
            }
            catch (IOException x)
            {
                LogProvider.WriteExceptionLog(String.Format("{0}", 0), x, ZENLANIX.System.Logging.LoggingLevel.Error);
                result = false;
            }

            return result;
        }

        private bool parseLiftsFromFile(ConfigurationFile cfgFile)
        {
            bool result;

            try
            {
                ItemAddress liftAddress = this.LiftAddress;
                result = true;
                for (int index = 0; index < this.LiftsCount; index++)
                {
                    // Each next lift starts lift.Size bytes after the current one, with no section
                    // gap, unlike villas. The first invalid lift stops the loop with false and
                    // keeps the lifts before it.
                    Lift lift = new Lift(this, liftAddress, cfgFile);

                    if (lift.IsValid)
                    {
                        liftAddress = ItemAddress.AddOffset(liftAddress, lift.Size);
                        LiftList.Add(lift);
                    }
                    else
                    {
                        result = false;
                        break;
                    }
                }
            }
            catch (IOException x)
            {
                LogProvider.WriteExceptionLog(String.Format("{0}", 0), x, ZENLANIX.System.Logging.LoggingLevel.Error);
                result = false;
            }

            return result;
        }

        private bool parseGatewaysFromFile(ConfigurationFile cfgFile)
        {
            bool result;

            try
            {
                ItemAddress gatewayAddress = this.GatewayAddress;
                result = true;
                for (int index = 0; index < this.GatewaysCount; index++)
                {
                    // Gateways are laid out like lifts: the next address is the current one plus
                    // gateway.Size. The first invalid gateway stops the loop with false and keeps
                    // the earlier ones.
                    Gateway gateway = new Gateway(this, gatewayAddress, cfgFile);

                    if (gateway.IsValid)
                    {
                        gatewayAddress = ItemAddress.AddOffset(gatewayAddress, gateway.Size);
                        GatewayList.Add(gateway);
                    }
                    else
                    {
                        result = false;
                        break;
                    }
                }
            }
            catch (IOException x)
            {
                LogProvider.WriteExceptionLog(String.Format("{0}", 0), x, ZENLANIX.System.Logging.LoggingLevel.Error);
                result = false;
            }

            return result;
        }

        #endregion
    }
}
