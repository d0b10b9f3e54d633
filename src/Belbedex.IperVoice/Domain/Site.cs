/*
 * Parses the top-level site record, then every block under it, and each block parses its own
 * stairs, so constructing a Site builds the whole tree from a ConfigurationFile. The header sits
 * Section.Size into the given section and gives three things: the description address, the number
 * of block headers and the first block address. The description holds the site's id, name, address
 * strings and two timers. The three steps run in order over the shared file position, and each
 * starts with an absolute seek. A failed step stops the ones after it and leaves their properties
 * at defaults.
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
    /// Class containg parser for SubDescriptor element type 0 (site)
    /// </summary>
    [CLSCompliant(false)]
    public class Site : IperVoiceObject
    {
        private Site() { }

        /// <summary>
        /// Unlike Block and Stair, a Site gets no ParentEntity; it passes itself as the parent of
        /// each Block.
        /// </summary>
        public Site(Section section, ConfigurationFile cfgFile)
        {
            this.ObjectType = ObjectType.Site;
            this.ObjectId = Guid.NewGuid();
            this.HeaderAddress = new ItemAddress(section, Section.Size);
            this.BlockList = new List<Block>(0);
            this.parseFromFile(cfgFile);
        }

        #region public properties

        public ItemAddress HeaderAddress { get; private set; }
        public ItemAddress DescriptionAddress { get; private set; }
        public Int32 BlocksCount { get; private set; }
        public IList<Block> BlockList { get; protected set; }
        public ItemAddress BlockAddress { get; protected set; }
        public int Id { get; protected set; }
        public string Code { get; protected set; }
        public string StreetName { get; protected set; }
        public string StreetNum { get; protected set; }
        public string PostalCode { get; protected set; }
        public string CityCode { get; protected set; }
        public string StateCode { get; protected set; }
        public int TimerT1 { get; protected set; }
        public int TimerT2 { get; protected set; }
        #endregion public properties

        #region public methods

        public override string ToString()
        {
            return this.Name;
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// The header must come first because it supplies DescriptionAddress, BlocksCount and
        /// BlockAddress. If it fails, BlocksCount stays 0 and BlockList stays empty.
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
                result = this.parseBlocksFromFile(cfgFile);
            }

            return result;
        }

        private bool parseHeaderFromFile(ConfigurationFile cfgFile)
        {
            bool result = true;

            try
            {
                // Expected layout: set-descriptor code, site sub-descriptor code, description
                // address, block sub-descriptor code, 16-bit block count, first block address. A
                // mismatch goes to LoggedException.ThrowException, and the InvalidDataException
                // catch turns it into false.
                cfgFile.SeekAbsolute(this.HeaderAddress);

                if (ConfigurationFileConstants.SET_DESCRIPTOR_CODE == cfgFile.ReadByte() &&
                    ConfigurationFileConstants.SITE_SUBDESCRIPTOR_CODE == cfgFile.ReadByte())
                {
                    this.DescriptionAddress = new ItemAddress(cfgFile);
                    if (ConfigurationFileConstants.BLOCK_SUBDESCRIPTOR_CODE == cfgFile.ReadByte())
                    {
                        this.BlocksCount = cfgFile.ReadUInt16();
                        this.BlockAddress = new ItemAddress(cfgFile);
                    }
                    else
                    {
                        LoggedException.ThrowException<InvalidDataException>(Properties.Resources.Site_Invalid_SiteData, typeof(InvalidDataException));
                    }
                }
                else
                {
                    LoggedException.ThrowException<InvalidDataException>(Properties.Resources.Site_Invalid_SiteData, typeof(InvalidDataException));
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
                    // A 16-bit field between the mount code and the site code is read and dropped
                    // to reach the site code.
                    cfgFile.ReadUInt16();

                    if (ConfigurationFileConstants.SITE_SUBDESCRIPTOR_CODE == cfgFile.ReadByte())
                    {
                        // Fields are read strictly in file order: id, seven strings from Name to
                        // StateCode, then two 16-bit timers. An IOException partway through leaves
                        // the later fields unset.
                        this.Id = cfgFile.ReadUInt16();
                        this.Name = cfgFile.ReadString();
                        this.Code = cfgFile.ReadString();
                        this.StreetName = cfgFile.ReadString();
                        this.StreetNum = cfgFile.ReadString();
                        this.PostalCode = cfgFile.ReadString();
                        this.CityCode = cfgFile.ReadString();
                        this.StateCode = cfgFile.ReadString();
                        this.TimerT1 = cfgFile.ReadUInt16();
                        this.TimerT2 = cfgFile.ReadUInt16();
                        result = true;
                    }
                    else
                    {
                        LoggedException.ThrowException<InvalidDataException>(Properties.Resources.Site_Invalid_SiteDescriptionData, typeof(InvalidDataException));
                    }
                }
                else
                {
                    LoggedException.ThrowException<InvalidDataException>(Properties.Resources.Site_Invalid_SiteDescriptionData, typeof(InvalidDataException));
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

        private bool parseBlocksFromFile(ConfigurationFile cfgFile)
        {
            bool result = false;

            try
            {
                // Each next header is the previous one plus Block.Size (16), so three blocks
                // starting at A are read at A, A+16 and A+32. The address is carried forward
                // instead of using the file position because every Block seeks away to its
                // description and stairs. A block is added whatever its own parsing returned.
                ItemAddress blockAddress = this.BlockAddress;
                for (int index = 0; index < this.BlocksCount; index++)
                {
                    Block block = new Block(this, blockAddress, cfgFile);
                    blockAddress = ItemAddress.AddOffset(blockAddress, Block.Size);
                    BlockList.Add(block);
                }

                result = true;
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
