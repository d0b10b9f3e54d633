namespace Belbedex.IperVoice.Dal
{
    /// <summary>
    /// Descriptor bytes that open the blocks of a panel record.
    /// </summary>
    public enum ObjectDescriptor : byte
    {
        HeaderType = ConfigurationFileConstants.MOUNT_DESCRIPTOR_CODE,
        ApartmentAddressing = ConfigurationFileConstants.APARTMENT_SUBDESCRIPTOR_CODE,
        DoorphoneUnits = ConfigurationFileConstants.DOORPHONEAPT_SUBDESCRIPTOR_CODE,
        DoorphoneIntUnits = ConfigurationFileConstants.DOORPHONEINT_SUBDESCRIPTOR_CODE,
        IntercomUnits = ConfigurationFileConstants.INTERCOM_SUBDESCRIPTOR_CODE
    }
}
