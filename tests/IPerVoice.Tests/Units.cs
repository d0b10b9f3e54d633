/*
 * Starts three simulated units on fixed loopback ports when Units is first used, and gives tests
 * the factory's provider after log4net is configured. ConnectTo drops any current connection,
 * picks the only available unit with the given name, and connects to it, throwing if that fails.
 * FaultyUnit accepts loopback clients, serves each on its own background thread, and answers reads
 * ending in byte 0xF3 with a fixed reply.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Belbedex.IperVoice.Data;
using Belbedex.IperVoice.Providers;
using DeviceSimulator;

namespace IPerVoice.Tests
{
    /// <summary>
    /// The simulated units on the ports the App.config names, and a connected provider.
    /// </summary>
    internal static class Units
    {
        /// <summary>
        /// Static initializers run in this order, so all three simulators are listening before any
        /// member of Units returns.
        /// </summary>
        public static readonly UnitSimulator Decoder = Started(DeviceTypeCode.Decoder, 47101);
        public static readonly UnitSimulator Lift = Started(DeviceTypeCode.Lift, 47102);
        public static readonly UnitSimulator Intercom = Started(DeviceTypeCode.Intercom, 47103);

        private static UnitSimulator Started(DeviceTypeCode type, int port)
        {
            var unit = new UnitSimulator(type, port);
            unit.Start();
            return unit;
        }

        public static IConfigDeviceProvider Provider
        {
            get
            {
                TestSetup.EnsureConfigured();
                return ConfigDeviceProviderFactory.GetConfigDeviceProvider();
            }
        }

        /// <summary>
        /// Finds the named unit and connects the provider to it.
        /// </summary>
        public static IConfigDeviceProvider ConnectTo(string deviceName)
        {
            // Reading the fields makes the static initializers run before the provider looks for
            // units.
            GC.KeepAlive(Decoder); GC.KeepAlive(Lift); GC.KeepAlive(Intercom);
            var provider = Provider;
            // Ends any connection left by an earlier call before choosing a unit.
            provider.Disconnect();
            // Single throws when no unit, or more than one, has this name.
            var unit = provider.GetAvailableProviders().Single(p => p.DeviceName == deviceName);
            if (!provider.Connect(unit.ProviderId))
                throw new InvalidOperationException("Cannot connect to " + deviceName);
            return provider;
        }
    }

    /// <summary>
    /// A faulty unit on a port: it answers every frame with the given reply and counts the frames.
    /// </summary>
    internal sealed class FaultyUnit : IDisposable
    {
        private readonly TcpListener listener;
        /// <summary>
        /// Client threads increment this with Interlocked while a test reads it.
        /// </summary>
        public int FramesReceived;

        public FaultyUnit(int port, byte[] reply)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var client = listener.AcceptTcpClient();
                        new Thread(() =>
                        {
                            var buffer = new byte[64];
                            try
                            {
                                var stream = client.GetStream();
                                int read;
                                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    // Only the last byte of each read is checked, so the count and
                                    // the replies follow reads, not frames.
                                    if (buffer[read - 1] != 0xF3) continue;
                                    Interlocked.Increment(ref FramesReceived);
                                    stream.Write(reply, 0, reply.Length);
                                }
                            }
                            catch (Exception) { }
                        }) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            // Stopping the listener makes AcceptTcpClient throw, which ends the accept loop.
            // Client threads keep running until their streams close.
            listener.Stop();
        }
    }
}
