// Stand-in for the building's units: serves a decoder, a lift interface and an intercom
// interface on loopback ports until Enter is pressed (or the process is ended).
// Usage: DeviceSimulator.exe [decoder=PORT] [lift=PORT] [intercom=PORT]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Belbedex.IperVoice.Data;

namespace DeviceSimulator
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var ports = new Dictionary<DeviceTypeCode, int>
            {
                { DeviceTypeCode.Decoder, 47101 },
                { DeviceTypeCode.Lift, 47102 },
                { DeviceTypeCode.Intercom, 47103 }
            };
            foreach (var arg in args)
            {
                var parts = arg.Split('=');
                DeviceTypeCode type;
                int port;
                if (parts.Length != 2 || !Enum.TryParse(parts[0], true, out type) || !ports.ContainsKey(type) || !int.TryParse(parts[1], out port))
                {
                    Console.Error.WriteLine("Usage: DeviceSimulator.exe [decoder=PORT] [lift=PORT] [intercom=PORT]");
                    return 2;
                }
                ports[type] = port;
            }

            var units = ports.Select(p => new UnitSimulator(p.Key, p.Value)).ToList();
            foreach (var unit in units)
            {
                unit.Start();
                Console.WriteLine("{0} unit listening on 127.0.0.1:{1}", unit.Type, unit.Port);
            }
            if (Console.In.ReadLine() == null)
                Thread.Sleep(Timeout.Infinite);
            units.ForEach(unit => unit.Stop());
            return 0;
        }
    }
}
