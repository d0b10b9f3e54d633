/*
 * Contract for a device-configuration provider: discovery through GetAvailableProviders, Connect
 * by provider Guid, Disconnect, then type detection and per-device read and write calls, each
 * reporting a ProtocolResult.
 */
using System;
using System.Collections.Generic;
using Belbedex.IperVoice.Data;

namespace Belbedex.IperVoice.Providers
{
    public interface IConfigDeviceProvider
    {
        bool IsProviderSupported { get; }

        IList<AbstractProviderInfo> GetAvailableProviders();

        bool Connect(Guid providerId);

        void Disconnect();

        Boolean IsConnected { get; }

        void Initialize();

        /// <summary>
        /// The detected type comes back through the out parameter, while the return value carries
        /// the status.
        /// </summary>
        ProtocolResult GetDeviceType(out DeviceTypeCode deviceTypeCode);

        ProtocolResult DeviceCheck(DeviceTypeCode deviceTypeCode);

        /// <summary>
        /// Read the content of a decoder
        /// </summary>
        ProtocolResult ReadDecoder(DecoderData data);

        ProtocolResult WriteDecoder(DecoderData data);

        ProtocolResult ReadIntercomInterface(IntercomData data);

        ProtocolResult WriteIntercomInterface(IntercomData data);

        /// <summary>
        /// Villa reads and writes reuse DecoderData rather than a type of their own.
        /// </summary>
        ProtocolResult ReadVilla(DecoderData data);

        ProtocolResult WriteVilla(DecoderData data);

        ProtocolResult ReadLiftInterface(LiftData data);

        ProtocolResult WriteLiftInterface(LiftData data);

    }
}
