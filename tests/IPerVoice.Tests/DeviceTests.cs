/*
 * Tests exercise the connection provider and DeviceConfigurator directly against the simulated
 * units: finding and connecting, checking a unit's type, writing a decoder and reading it back,
 * and the results reported for failures. Units.ConnectTo returns a provider connected to the named
 * unit. The simulators' Records hold what a unit stored, and the tests compare them as ASCII text
 * or as raw bytes. Tests that stop a unit or start a FaultyUnit restore the shared state in a
 * finally block.
 */
using System;
using System.Linq;
using System.Text;
using Belbedex.IperVoice.Bll.Bo;
using Belbedex.IperVoice.Configuration;
using Belbedex.IperVoice.Data;
using DeviceSimulator;
using Xunit;

namespace IPerVoice.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// Encoding.ASCII turns any byte above 0x7F into '?', so only ASCII payloads compare
        /// exactly.
        /// </summary>
        private static string Ascii(byte[] bytes) { return Encoding.ASCII.GetString(bytes); }

        [Fact]
        public void FindsConnectsAndDisconnectsTheConfiguredUnits()
        {
            // Log events captured under "Application" are searched for a line naming the radio
            // stack in use.
            var application = TestSetup.Capture("Application");
            var provider = Units.ConnectTo("IPerVoice Decoder");
            Assert.True(provider.IsProviderSupported);
            Assert.Contains("Bluetooth radio stack: MicrosoftStack", application.GetEvents().Select(e => e.RenderedMessage));

            // The name filter or the class filter lets a unit in; the headset matches neither.
            Assert.Equal(new[] { "IPerVoice Decoder", "IPerVoice Lift", "Intercom interface" },
                provider.GetAvailableProviders().Select(p => p.DeviceName).OrderBy(n => n, StringComparer.Ordinal));
            // Listing the available units does not drop the open connection.
            Assert.True(provider.IsConnected);
            provider.Disconnect();
            Assert.False(provider.IsConnected);

            // A stopped unit disappears from the next search; it is restarted in the finally
            // block.
            Units.Lift.Stop();
            try
            {
                Assert.DoesNotContain("IPerVoice Lift", provider.GetAvailableProviders().Select(p => p.DeviceName));
            }
            finally
            {
                Units.Lift.Start();
            }
        }

        [Fact]
        public void ChecksTheTypeOfTheConnectedUnit()
        {
            var provider = Units.ConnectTo("Intercom interface");
            DeviceTypeCode type;
            Assert.Equal(ProtocolResult.Success, provider.GetDeviceType(out type));
            Assert.Equal(DeviceTypeCode.Intercom, type);
            Assert.Equal(ProtocolResult.Success, provider.DeviceCheck(DeviceTypeCode.Intercom));
            // DeviceCheck compares the connected unit's type with the one asked for; a mismatch
            // gives DeviceTypeNotMatched rather than an error.
            Assert.Equal(ProtocolResult.DeviceTypeNotMatched, provider.DeviceCheck(DeviceTypeCode.Decoder));

            // A second read into the same intercom replaces the door phones of the first.
            var intercom = new IntercomBo();
            for (var pass = 0; pass < 2; pass++)
                Assert.Equal(ProtocolResult.Success, new DeviceConfigurator(provider).ReadDeviceData(intercom));
            // After two reads there are four door phones, not eight, which shows that the second
            // read replaced the list instead of adding to it.
            Assert.Equal(4, intercom.DoorPhoneList.Count);
        }

        [Fact]
        public void WritesADecoderAndReadsItBack()
        {
            var site = SiteFileTests.LoadSample();
            var decoder = site.BlockList[0].StairList[0].DecoderList[0];
            var configurator = new DeviceConfigurator(Units.ConnectTo("IPerVoice Decoder"));

            Assert.Equal(ProtocolResult.Success, configurator.WriteDeviceData(decoder));
            var settings = Units.Decoder.Records[4];
            // Flags "03" (Rossi: master door phone and alarm), T1 30 and T2 120 in hex, audio
            // channel of the stair's gateway, code 1 as four hex digits.
            Assert.Equal("0003001E0078", Ascii(settings.Take(2).ToArray()).Replace("\u0001\0", "00") + Ascii(settings.Skip(2).Take(10).ToArray()));
            // Byte 12 is raw, not ASCII, and equals the channel that the gateway read asserts
            // below.
            Assert.Equal(3, settings[12]);
            Assert.Equal("0001", Ascii(settings.Skip(13).ToArray()));
            Assert.Equal("0312", Ascii(Units.Decoder.Records[0].Skip(2).Take(4).ToArray()));

            // A second read into the same decoder replaces the apartments of the first.
            var read = new DecoderBo();
            for (var pass = 0; pass < 2; pass++)
                Assert.Equal(ProtocolResult.Success, configurator.ReadDeviceData(read));
            // Id comes back as the number 1 and Uri as three digits, "001".
            Assert.Equal(new object[] { 1, "001", 30, 120 }, new object[] { read.Id, read.Uri, read.TimerT1, read.TimerT2 });
            // Unused apartment slots come back as codes of four zero bytes.
            Assert.Equal(new[] { "0312", "0105", "\0\0\0\0", "\0\0\0\0" }, read.ApartmentList.Select(a => Ascii(a.Code)));
            Assert.Equal(new byte[] { 3, 0, 0, 0 }, read.ApartmentList.Select(a => a.MasterAlarm));
            Assert.Equal(decoder.ApartmentList[0].ButtonCode04, read.ApartmentList[0].ButtonCode04);

            // The site's timers and the gateway's audio channel are read from the decoder too.
            var freshSite = SiteFileTests.LoadSample();
            freshSite.TimerT1 = 0;
            var gateway = freshSite.BlockList[0].StairList[0].GatewayList[0];
            gateway.AudioChannel = 0;
            // A site and a gateway can also be read; they take their timers and audio channel from
            // the connected decoder.
            Assert.Equal(ProtocolResult.Success, configurator.ReadDeviceData(freshSite));
            Assert.Equal(ProtocolResult.Success, configurator.ReadDeviceData(gateway));
            Assert.Equal(new object[] { 30, 120, (byte)3 }, new object[] { freshSite.TimerT1, freshSite.TimerT2, gateway.AudioChannel });

            // The empty decoder of Stair A2 takes the audio channel of that stair's gateway.
            Assert.Equal(ProtocolResult.Success, configurator.WriteDeviceData(site.BlockList[0].StairList[1].DecoderList[0]));
            // The decoder of the second stair gets 1, its own gateway's channel, rather than the 3
            // written for the first stair.
            Assert.Equal(1, Units.Decoder.Records[4][12]);
        }

        [Fact]
        public void FailuresAreReportedAndALostUnitDisconnects()
        {
            // A configurator with no provider gives Aborted.
            Assert.Equal(ProtocolResult.Aborted, new DeviceConfigurator(null).ReadDeviceData(new SiteBo()));

            var provider = Units.ConnectTo("IPerVoice Decoder");
            var configurator = new DeviceConfigurator(provider);
            // Writing a bare ApartmentBo gives Unknown and leaves the provider disconnected.
            Assert.Equal(ProtocolResult.Unknown, configurator.WriteDeviceData(new ApartmentBo()));
            Assert.False(provider.IsConnected);

            // A lift with no code is not reported written.
            Assert.Equal(ProtocolResult.InvalidData, new DeviceConfigurator(Units.ConnectTo("IPerVoice Lift")).WriteDeviceData(new LiftBo()));

            provider = Units.ConnectTo("IPerVoice Decoder");
            // Stopping the decoder under an open connection makes the read report DeviceLost and
            // disconnect.
            Units.Decoder.Stop();
            try
            {
                Assert.Equal(ProtocolResult.DeviceLost, configurator.ReadDeviceData(new SiteBo()));
                Assert.False(provider.IsConnected);

                // Each pair holds the fixed reply a FaultyUnit sends and the result that
                // GetDeviceType must report for it.
                foreach (var fault in new[]
                {
                    Tuple.Create(UnitSimulator.Frame(DeviceOpCode.NackReply), ProtocolResult.NakReceived),
                    Tuple.Create(new byte[] { 0xF2, 84, 0x19, 1, 0x30, 0x30, 0xF3 }, ProtocolResult.ChecksumFail),
                    Tuple.Create(UnitSimulator.Frame(DeviceOpCode.LoadRecordRequest, 1), ProtocolResult.InvalidData)
                })
                {
                    using (var unit = new FaultyUnit(47101, fault.Item1))
                    {
                        provider = Units.ConnectTo("IPerVoice Decoder");
                        DeviceTypeCode type;
                        Assert.Equal(fault.Item2, provider.GetDeviceType(out type));
                        // The same three frames reach the unit whether the fault is a NAK, a bad
                        // checksum or a wrong op code.
                        Assert.Equal(3, unit.FramesReceived);
                    }
                }

                // A reply of the longest frame, 41 bytes, is read whole.
                using (new FaultyUnit(47101, UnitSimulator.Frame(DeviceOpCode.DeviceCheckReply, new byte[] { 1 }.Concat(new byte[34]).ToArray())))
                {
                    DeviceTypeCode type;
                    Assert.Equal(ProtocolResult.Success, Units.ConnectTo("IPerVoice Decoder").GetDeviceType(out type));
                    Assert.Equal(DeviceTypeCode.Decoder, type);
                }
            }
            finally
            {
                // The connection is closed and the decoder restarted so that later tests find the
                // usual units.
                Units.Provider.Disconnect();
                Units.Decoder.Start();
            }
        }
    }
}
