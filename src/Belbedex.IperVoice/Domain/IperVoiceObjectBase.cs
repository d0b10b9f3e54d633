using System;
using System.IO;
using ZENLANIX.System.Exceptions;
using Belbedex.IperVoice.Dal;
using Belbedex.IperVoice.Properties;

namespace Belbedex.IperVoice.Domain
{
    /// <summary>
    /// Base class for IperVoice object nested under site object
    /// </summary>
    public abstract class IperVoiceObjectBase : IperVoiceObject
    {
        /// <summary>
        /// Byte expected after the record size that identifies the concrete object type.
        /// </summary>
        protected abstract byte GetSubDescriptorCode();

        protected abstract string GetInvalidDataResourceMessage();

        /// <summary>
        /// Sets ObjectType after parsing, so ParseObjectFromFile runs with the type still Unknown.
        /// </summary>
        protected IperVoiceObjectBase(IperVoiceObject parentEntity, ItemAddress address, ConfigurationFile cfgFile, ObjectType objectType)
            : this(parentEntity, address, cfgFile)
        {
            ObjectType = objectType; 
        }

        /// <summary>
        /// Concrete base constructor
        /// </summary>
        /// <param name="parentEntity">Parent of this iperVoice object</param>
        /// <param name="address">Address of current object on the configuration file</param>
        /// <param name="cfgFile">IperVoice's configuration file in memory</param>
        protected IperVoiceObjectBase(IperVoiceObject parentEntity, ItemAddress address, ConfigurationFile cfgFile)
            : base()
        {
            ObjectId = Guid.NewGuid();
            ParentEntity = parentEntity;
            Address = address;
            Size = 0;
            Id = -1;
            Name = string.Empty;

            // A virtual call from the constructor; overrides run before the derived constructor
            // body.
            IsValid = ParseObjectFromFile(cfgFile);
        }

        /// <summary>
        /// Parse object from file
        /// </summary>
        /// <param name="cfgFile"></param>
        /// <returns>true if parsed OK</returns>
        protected virtual bool ParseObjectFromFile(ConfigurationFile cfgFile)
        {
            bool success = false;

            try
            {
                // Seeks to the record first, so objects can be parsed in any order.
                cfgFile.SeekAbsolute(this.Address);

                // Record layout is a 0xF3 marker, 16-bit size, sub-descriptor byte, 16-bit id and
                // a length-prefixed name.
                if (ConfigurationFileConstants.MOUNT_DESCRIPTOR_CODE == cfgFile.ReadByte())
                {
                    Size = cfgFile.ReadUInt16();

                    if (GetSubDescriptorCode() == cfgFile.ReadByte())
                    {
                        Id = cfgFile.ReadUInt16();
                        Name = cfgFile.ReadString();

                        success = true;
                    }
                    else
                    {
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
                success = false;
            }
            catch (IOException e)
            {
                ZENLANIX.System.Logging.Logger.LogProvider.WriteExceptionLog(string.Format("{0}", 0), e, ZENLANIX.System.Logging.LoggingLevel.Error);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Size of the object record
        /// </summary>
        public int Size { get; protected set; }

        /// <summary>
        /// Check validity for this IperVoiceObject
        /// </summary>
        public bool IsValid { get; protected set; }

        /// <summary>
        /// ConfigurationFile address referred by current IperVoiceObject
        /// </summary>
        public ItemAddress Address { get; protected set; }

        /// <summary>
        /// Current IperVoiceObject its id
        /// </summary>
        public int Id { get; protected set; }
    }
}
