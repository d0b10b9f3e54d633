/*
 * Parses one block record of the configuration file and then the stair records it owns, building a
 * Block with its stairs beneath it. The constructor runs parseFromFile in three steps. The header
 * at HeaderAddress supplies the description address, the stair count and the first stair address.
 * The description supplies the id, name and two-byte code. Each stair header then becomes a Stair
 * that parses itself from the same ConfigurationFile. All steps share the file's read position, so
 * each one seeks to an absolute address before reading, and a failed step stops the ones after it.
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
    /// Class containg parser for SubDescriptor element type 1 (block)
    /// </summary>
    [CLSCompliant(false)]
    public class Block : IperVoiceObject
    {
        /// <summary>
        /// Byte distance between consecutive block headers in the file; Site steps from one block
        /// header to the next by this amount through Size.
        /// </summary>
        private const int BLOCK_HEADER_LENGTH = 16;

        /// <summary>
        /// HeaderAddress, StairList and a two-byte Code are set before parsing. The parse steps
        /// seek to HeaderAddress, add to StairList and read exactly Code.Length bytes into Code. A
        /// step that fails leaves the later properties at these defaults.
        /// </summary>
        public Block(IperVoiceObject parentEntity, ItemAddress address, ConfigurationFile cfgFile)
        {
            this.ObjectType = ObjectType.Block;
            this.ObjectId = Guid.NewGuid();
            this.ParentEntity = parentEntity;
            this.HeaderAddress = address;
            this.StairList = new List<Stair>(0);
            this.Code = new byte[2];
            this.parseFromFile(cfgFile);
        }

        #region public properties

        public ItemAddress HeaderAddress { get; private set; }
        public ItemAddress DescriptionAddress { get; private set; }
        public Int32 StairsCount { get; private set; }
        public IList<Stair> StairList { get; private set; }
        public ItemAddress StairAddress { get; private set; }
        public int Id { get; private set; }
        public byte[] Code { get; private set; }

        public static Int32 Size
        {
            get { return BLOCK_HEADER_LENGTH; }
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
        /// The order is fixed by data dependencies: the description needs DescriptionAddress from
        /// the header, and the stair loop needs StairsCount and StairAddress from it. Each step
        /// runs only if the previous one returned true, so when the header fails StairsCount stays
        /// 0 and no stair is read.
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
                result = this.parseStairsFromFile(cfgFile);
            }

            return result;
        }

        private bool parseHeaderFromFile(ConfigurationFile cfgFile)
        {
            bool result = true;

            try
            {
                // Expected layout at the header: set-descriptor code, block sub-descriptor code,
                // description address, stair sub-descriptor code, 16-bit stair count, first stair
                // address. A mismatched code goes to LoggedException.ThrowException, and the
                // InvalidDataException catch below turns that into a false result.
                cfgFile.SeekAbsolute(this.HeaderAddress);

                if (ConfigurationFileConstants.SET_DESCRIPTOR_CODE == cfgFile.ReadByte() &&
                    ConfigurationFileConstants.BLOCK_SUBDESCRIPTOR_CODE == cfgFile.ReadByte())
                {
                    this.DescriptionAddress = new ItemAddress(cfgFile);
                    if (ConfigurationFileConstants.STAIR_SUBDESCRIPTOR_CODE == cfgFile.ReadByte())
                    {
                        this.StairsCount = cfgFile.ReadUInt16();
                        this.StairAddress = new ItemAddress(cfgFile);
                    }
                    else
                    {
                        LoggedException.ThrowException<InvalidDataException>(Properties.Resources.Block_Invalid_BlockData, typeof(InvalidDataException));
                    }
                }
                else
                {
                    LoggedException.ThrowException<InvalidDataException>(Properties.Resources.Block_Invalid_BlockData, typeof(InvalidDataException));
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
                    // A 16-bit value between the mount code and the block code is read and
                    // discarded only to move the position onto the block code.
                    cfgFile.ReadUInt16();

                    if (ConfigurationFileConstants.BLOCK_SUBDESCRIPTOR_CODE == cfgFile.ReadByte())
                    {
                        this.Id = cfgFile.ReadUInt16();
                        this.Name = cfgFile.ReadString();
                        // Reads as many bytes as the array made in the constructor holds, which is
                        // 2.
                        this.Code = cfgFile.ReadBytes(this.Code.Length);
                        result = true;
                    }
                    else
                    {
                        LoggedException.ThrowException<InvalidDataException>(Properties.Resources.Block_Invalid_BlockDescriptionData, typeof(InvalidDataException));
                    }
                }
                else
                {
                    LoggedException.ThrowException<InvalidDataException>(Properties.Resources.Block_Invalid_BlockDescriptionData, typeof(InvalidDataException));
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

        private bool parseStairsFromFile(ConfigurationFile cfgFile)
        {
            bool result = false;

            try
            {
                // The next address is derived from the previous one rather than from the file
                // position, because each Stair constructor seeks elsewhere in the file. With
                // StairAddress A and three stairs, the headers are read at A, A+32 and A+64,
                // stepping by Stair.Size.
                ItemAddress stairsAddress = this.StairAddress;
                for (int index = 0; index < this.StairsCount; index++)
                {
                    Stair stair = new Stair(this, stairsAddress, cfgFile);
                    stairsAddress = ItemAddress.AddOffset(stairsAddress, Stair.Size);
                    StairList.Add(stair);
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
