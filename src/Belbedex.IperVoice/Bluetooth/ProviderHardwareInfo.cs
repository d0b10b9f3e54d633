/*
 * Wraps a Bluetooth device record as provider information, rejecting any other hardware object
 * when constructed and reporting that device's name.
 */
using System;
using ZENLANIX.System.Exceptions;
using InTheHand.Net.Sockets;
using Belbedex.IperVoice.Data;

namespace Belbedex.IperVoice.Bluetooth
{
    public class ProviderHardwareInfo : AbstractProviderInfo
    {
        private readonly BluetoothDeviceInfo deviceInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="providerId">Guid of the media provider</param>
        /// <param name="hardwareDeviceInfo">Bluetooth device info</param>
        internal ProviderHardwareInfo(Guid providerId, object hardwareDeviceInfo)
            : base(providerId, hardwareDeviceInfo)
        {
            // The as-cast yields null both for a null argument and for any object that is not a
            // BluetoothDeviceInfo, so both cases reach the check below.
            this.deviceInfo = hardwareDeviceInfo as BluetoothDeviceInfo;
            if (null == this.deviceInfo)
            {
                LoggedException.ThrowException<ArgumentException>(
                    Properties.Resources.ProviderHardwareInfo_hardwareDeviceInfo_NotValid,
                    typeof(ArgumentException));
            }
        }

        public override string DeviceName
        {
            get
            {
                // Reads the name straight from the wrapped Bluetooth record.
                return this.deviceInfo.DeviceName;
            }
        }
    }
}
