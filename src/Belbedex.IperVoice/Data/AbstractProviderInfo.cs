using System;

namespace Belbedex.IperVoice.Data
{
    /// <summary>
    /// Pairs a discovered device with the Guid of the media provider that found it.
    /// </summary>
    public abstract class AbstractProviderInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="providerId">Guid of the media provider</param>
        /// <param name="hardwareDeviceInfo">Info of the selected device</param>
        protected internal AbstractProviderInfo(Guid providerId, object hardwareDeviceInfo)
        {
            // Both values are stored as given; subclasses decide whether the device object is
            // valid.
            this.ProviderId = providerId;
            // Typed as object so each provider can keep its own device type, recovered by casting
            // in the subclass.
            this.HardwareDeviceInfo = hardwareDeviceInfo;
        }

        /// <summary>
        /// The Guid of the Communication Media Provider
        /// </summary>
        public Guid ProviderId { get; protected set; }

        /// <summary>
        /// The selected device
        /// </summary>
        public object HardwareDeviceInfo { get; protected set; }

        /// <summary>
        /// The current device name
        /// </summary>
        public abstract string DeviceName { get; }
    }
}
