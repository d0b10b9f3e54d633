namespace Belbedex.IperVoice.Data
{
    /// <summary>
    /// Classe che rappresenta le informazioni dell'apparato
    /// </summary>
    public abstract class AbstractDeviceData
    {
        /// <summary>
        /// Protected so only concrete device types such as decoders and apartments can be created.
        /// </summary>
        protected AbstractDeviceData()
        {
        }
    }
}
