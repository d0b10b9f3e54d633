using System.IO;

namespace Belbedex.IperVoice.Dal
{
    using Belbedex.IperVoice.Properties;

    public class Section
    {
        private const long ERROR = -1;
        /// <summary>
        /// The header is one descriptor byte, a 4-byte length and 11 bytes of padding.
        /// </summary>
        private const int SECTION_HEADER_LENGTH = 16;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="number">Section number</param>
        /// <param name="cfgFile">Configuration file object in memory</param>
        public Section(int number, ConfigurationFile cfgFile)
        {
            Number = number;
            parseFromFile(cfgFile);
        }

        /// <summary>
        /// Section header length
        /// </summary>
        public static int Size { get { return Section.SECTION_HEADER_LENGTH; } }

        /// <summary>
        /// Return validity of section
        /// </summary>
        public bool IsValid { get { return (AbsoluteOffset != ERROR); } }

        public int Number { get; private set; }

        public long AbsoluteOffset { get; private set; }

        public int Length { get; private set; }

        /// <summary>
        /// Parse section data from file
        /// </summary>
        /// <param name="cfgFile">Configuration file in memory</param>
        /// <returns>true if parsing OK</returns>
        private bool parseFromFile(ConfigurationFile cfgFile)
        {
            bool success = true;

            try
            {
                // Taken before the descriptor read so the offset marks the first header byte.
                AbsoluteOffset = cfgFile.Position;
                byte descriptor = (byte)cfgFile.ReadByte();

                // Any other descriptor, including -1 at end of stream cast to 0xFF, marks the
                // section invalid.
                if (descriptor == ConfigurationFileConstants.RECORD_DESCRIPTOR_CODE)
                {
                    Length = cfgFile.ReadInt();
                }
                else
                {
                    success = false;
                    AbsoluteOffset = ERROR;
                }
            }
            catch (IOException e)
            {
                AbsoluteOffset = ERROR;
                ZENLANIX.System.Logging.Logger.LogProvider.WriteExceptionLog(string.Format(Resources.Section_Cannot_parse_configuration_file, this.Number), e, ZENLANIX.System.Logging.LoggingLevel.Error);
                success = false;
            }

            return success;
        }
    }
}
