namespace Belbedex.IperVoice.Dal
{
    using ZENLANIX.System.Logging;
    using ZENLANIX.System.Utility;
    using Belbedex.IperVoice.Properties;

    /// <summary>
    /// A location in the file as a section plus an offset relative to the start of that section.
    /// </summary>
    public class ItemAddress
    {
        private readonly Section section;
        private readonly int sectionOffset = 0x0000;

        /// <summary>
        /// Default constructor has no meaning   
        /// </summary>
        private ItemAddress() { }

        /// <summary>
        /// Constructor for setting directly section reference and section offset
        /// </summary>
        /// <param name="section"></param>
        /// <param name="offset"></param>
        public ItemAddress(Section section, int offset)
        {
            this.section = section;
            this.sectionOffset = offset;
        }

        /// <summary>
        /// Item address that resolves itself in this constructor, the address itself is in file (ConfigurationFile)
        /// and it is read from this file (ConfigurationFile).
        /// </summary>
        /// <param name="cfgFile">Configuration file in memory</param>
        public ItemAddress(ConfigurationFile cfgFile)
        {
            // Reads two 16-bit values, section number then offset; an unknown section number
            // leaves the section null.
            int sectionNo = cfgFile.ReadUInt16();
            this.section = cfgFile.GetSection(sectionNo);
            this.sectionOffset = cfgFile.ReadUInt16();
        }

        /// <summary>
        /// Get section pointed by item address
        /// </summary>
        /// <returns>Section pointed by item address</returns>
        public Section GetSection()
        {
            return section;
        }

        /// <summary>
        /// Absolute address expressed in stream positioning
        /// </summary>
        /// <returns>Absolute address</returns>
        /// <remarks>Maximum returned value is positive int32 value because of ConfigurationFile class is a stream positioning using int32</remarks>
        public long GetAbsoluteAddress()
        {
            // For example a section starting at 1000 and offset 24 gives absolute position 1024; a
            // null section throws here.
            return section.AbsoluteOffset + sectionOffset;
        }

        /// <summary>
        /// Get the local section offset   
        /// </summary>
        /// <returns>Offset</returns>
        public int GetRelativeAddress()
        {
            return this.sectionOffset;
        }

        /// <summary>
        /// Fab a new address add adding offset to referenced address
        /// </summary>
        /// <param name="address">Address to add to</param>
        /// <param name="offset">Offset to add</param>
        /// <returns></returns>
        public static ItemAddress AddOffset(ItemAddress address, int offset)
        {
            // Keeps the same section and only shifts the relative offset, so the result may point
            // past that section's end.
            return new ItemAddress(address.GetSection(), address.GetRelativeAddress() + offset);
        }
    }
}
