/*
 * Hands out an IConfigDeviceProvider obtained from FactoryHelper.Resolve and keeps no state of its
 * own.
 */
using ZENLANIX.System;
using Belbedex.IperVoice.Providers;

namespace Belbedex.IperVoice.Providers
{
    public static class ConfigDeviceProviderFactory
    {
        public static IConfigDeviceProvider GetConfigDeviceProvider()
        {
            return FactoryHelper.Resolve<IConfigDeviceProvider>();
        }
    }
}
