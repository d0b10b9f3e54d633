using System;
using System.Collections.Generic;
using System.IO;
using ZENLANIX.System.Exceptions;
using ZENLANIX.System.Logging;
using ZENLANIX.System.Utility;

namespace Belbedex.IperVoice.Dal
{
    using Belbedex.IperVoice.Properties;

    /// <summary>
    /// A FileStream that also parses the section layout on open; multi-byte values are passed
    /// through an endian conversion after reading.
    /// </summary>
    public class ConfigurationFile : FileStream
    {
        /// <summary>
        /// Sections are initialized when creating ConfigurationFile
        /// </summary>
        private readonly IList<Section> sectionList = new List<Section>(0);

        /// <summary>
        /// The BinaryReader allows to read a file in binary format
        /// </summary>
        private BinaryReader binaryReader;

        /// <summary>
        /// Create the ConfigurationFile object.
        /// </summary>
        /// <param name="fileName">Path of the file to open.</param>
        /// <param name="mode">The FileMode value that determines how the file will be opened.</param>
        public ConfigurationFile(string fileName, FileMode mode)
            : base(fileName, mode)
        {
            // The reader wraps this same stream, so reads and seeks share one position.
            binaryReader = new BinaryReader(this);

            // Sections are read starting at position 0; any invalid section header makes the whole
            // file rejected, and the file is closed before the exception is thrown.
            if (!BuildSectionList())
            {
                Dispose();
                LoggedException.ThrowException<InvalidDataException>(string.Format(Resources.ConfigurationFile_ConfigurationFile_InvalidConfigFile, fileName), typeof(InvalidDataException));
            }
        }

        /// <summary>
        /// this is the only point that is used to close the stream; so if we don't call it, 
        /// the stream will remain open until Garbage Collection runs (and even then only the 
        /// finalizer (disposemethod in this case")
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Closing the reader also closes the underlying stream, and the base Dispose then runs
            // on an already closed stream.
            if (binaryReader != null)
            {
                binaryReader.Close();
                binaryReader = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Set the absolute address to read to set the position to the new location in the current stream
        /// </summary>
        /// <param name="absoluteAddress"></param>
        public void SeekAbsolute(long absoluteAddress)
        {
            Seek(absoluteAddress, SeekOrigin.Begin);
        }

        /// <summary>
        /// Set the position to the absolute address of the current stream and advances the position 
        /// to position defined in itemAddress passed by param. Refer the method Seek of System.IO.FileStream
        /// </summary>
        /// <param name="address"></param>
        public void SeekAbsolute(ItemAddress address)
        {
            if (address != null)
            {
                Seek(address.GetAbsoluteAddress(), SeekOrigin.Begin);
            }
            else
            {
                LoggedException.ThrowException<ArgumentNullException>(Resources.ConfigurationFile_SeekAbsolute_NullParameter, typeof(ArgumentNullException));
            }
        }

        /// <summary>
        /// Reads a 16-bit unsigned integer from the current stream and advances the current position
        /// </summary>
        /// <returns></returns>
        public ushort ReadUInt16()
        {
            UInt16 data = binaryReader.ReadUInt16();
            // BinaryReader reads little-endian, so the value is converted for the file's byte
            // order.
            return Conversion.EndianUInt16Conversion(data);
        }

        /// <summary>
        /// Reads a 4-byte integer from the current stream and advances the current position
        /// </summary>
        /// <returns></returns>
        public int ReadInt()
        {
            int data = binaryReader.ReadInt32();
            return (int)Conversion.EndianUInt32Conversion((uint)data);
        }

        /// <summary>
        /// Read string followed by theirs size
        /// </summary>
        /// <returns></returns>
        public string ReadString()
        {
            // The length prefix is an unsigned 16-bit count of UTF-8 bytes, so a string is at most
            // 65535 bytes.
            int size = ReadUInt16();

            if (size > 0)
            {
                return Conversion.ByteArrayToUtf8String(binaryReader.ReadBytes(size));
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Read bytes from the current stream and advances the current position
        /// </summary>
        /// <param name="count">Count of bytes to read from the current stream</param>
        /// <returns></returns>
        public byte[] ReadBytes(int count)
        {
            return binaryReader.ReadBytes(count);
        }

        /// <summary>
        /// Get a section by section number
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public Section GetSection(int number)
        {
            // An out-of-range number returns null instead of throwing; negative numbers are not
            // checked here.
            if (number >= this.sectionList.Count)
            {
                return null;
            }

            return this.sectionList[number];
        }

        /// <summary>
        /// Extract all sections from file.
        /// Sections are the containers (registers) for objects.
        /// </summary>
        /// <returns>false is read fails</returns>
        protected bool BuildSectionList()
        {
            bool success = true;
            int number = 0;
            long length = Length;

            // Stops at end of file or at the first header that does not parse.
            while (success && Position < length)
            {

                // Each section parses its header starting at the current position.
                Section section = new Section(number, this);

                if (section.IsValid)
                {
                    this.sectionList.Add(section);
                    moveToNextSection(section);
                    // Section numbers are assigned in file order from 0, matching the index used
                    // by GetSection.
                    ++number;
                }
                else
                {
                    success = false;
                }
            }

            return success;
        }

        /// <summary>
        /// Move to next section or move to EOF
        /// </summary>
        /// <param name="section">On exit next section number or exit on EOF</param>
        protected void moveToNextSection(Section section)
        {
            // Length is measured from the section's first byte, so offset plus length is the start
            // of the next header; for example offset 0 with length 200 gives the next header at
            // 200.
            SeekAbsolute(section.AbsoluteOffset + section.Length);
        }
    }
}
