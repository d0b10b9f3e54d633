// Stand-in for a unit of the building (decoder, lift interface, intercom interface), reached by
// the program over the Bluetooth stand-in's loopback socket. It speaks the frame protocol of
// BluetoothProvider, keeps the unit's records in memory (factory defaults that decode to zeros
// until written), replaces them when a write completes and returns them on a read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Belbedex.IperVoice.Data;

namespace DeviceSimulator
{
    public class UnitSimulator
    {
        private const byte StartOfFrame = 0xF2;
        private const byte EndOfFrame = 0xF3;
        private const int LengthOffset = 83;

        private readonly object sync = new object();
        private readonly TcpListener listener;
        private List<byte[]> records;
        private Thread acceptThread;

        public UnitSimulator(DeviceTypeCode type, int port)
        {
            Type = type;
            Port = port;
            listener = new TcpListener(IPAddress.Loopback, port);
            records = FactoryRecords(type);
        }

        public DeviceTypeCode Type { get; private set; }
        public int Port { get; private set; }

        /// <summary>
        /// The records the unit holds, in the order they were written.
        /// </summary>
        public IList<byte[]> Records
        {
            get { lock (sync) return records.ToList(); }
        }

        public void Start()
        {
            lock (sync) running = true;
            listener.Start();
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "Unit " + Type };
            acceptThread.Start();
        }

        /// <summary>
        /// Stops listening and drops every connection, as a unit that is switched off.
        /// </summary>
        public void Stop()
        {
            lock (sync)
            {
                running = false;
                foreach (var client in clients)
                    client.Close();
                clients.Clear();
            }
            listener.Stop();
        }

        private readonly List<TcpClient> clients = new List<TcpClient>();
        private bool running;

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    lock (sync)
                    {
                        // A connection accepted while stopping is dropped too.
                        if (!running)
                        {
                            client.Close();
                            continue;
                        }
                        clients.Add(client);
                    }
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private static List<byte[]> FactoryRecords(DeviceTypeCode type)
        {
            var t = (byte)type;
            var zeroDigits = Enumerable.Repeat((byte)'0', 4).ToArray();
            switch (type)
            {
                case DeviceTypeCode.Decoder:
                    var decoder = Enumerable.Range(0, 4).Select(i => new byte[] { t, (byte)(4 - i) }.Concat(new byte[4 + 28]).ToArray()).ToList();
                    decoder.Add(new byte[] { t, 0, (byte)'0', (byte)'0' }.Concat(zeroDigits).Concat(zeroDigits).Concat(new byte[] { 0 }).Concat(zeroDigits).ToArray());
                    return decoder;
                case DeviceTypeCode.Intercom:
                    var intercom = Enumerable.Range(0, 4).Select(i => new byte[] { t, (byte)(4 - i) }.Concat(new byte[7]).ToArray()).ToList();
                    intercom.Add(new byte[] { t, 0, 0, 0 }.Concat(zeroDigits).Concat(zeroDigits).ToArray());
                    return intercom;
                default:
                    return new List<byte[]> { new byte[] { t, 0, 0, 0 } };
            }
        }

        /// <summary>
        /// One connection: frames in, one reply frame out for each.
        /// </summary>
        private void Serve(TcpClient client)
        {
            var session = new Session();
            var buffer = new List<byte>();
            var chunk = new byte[256];
            try
            {
                var stream = client.GetStream();
                int read;
                while ((read = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    buffer.AddRange(chunk.Take(read));
                    byte[] frame;
                    while ((frame = TakeFrame(buffer)) != null)
                    {
                        var reply = Answer(frame, session);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception)
            {
                // The connection was closed by either side.
            }
            finally
            {
                client.Close();
                lock (sync) clients.Remove(client);
            }
        }

        /// <summary>
        /// Cuts the next whole frame off the buffer, or returns null while it is incomplete.
        /// </summary>
        private static byte[] TakeFrame(List<byte> buffer)
        {
            var start = buffer.IndexOf(StartOfFrame);
            if (start < 0)
            {
                buffer.Clear();
                return null;
            }
            buffer.RemoveRange(0, start);
            if (buffer.Count < 2)
                return null;
            var length = buffer[1] - LengthOffset + 6;
            if (length < 6)
            {
                buffer.RemoveAt(0);
                return TakeFrame(buffer);
            }
            if (buffer.Count < length)
                return null;
            var frame = buffer.Take(length).ToArray();
            buffer.RemoveRange(0, length);
            return frame;
        }

        private class Session
        {
            public int ReadCursor = -1;
            public List<byte[]> Incoming;
        }

        private byte[] Answer(byte[] frame, Session session)
        {
            if (frame[frame.Length - 1] != EndOfFrame || !ChecksumValid(frame))
                return Frame(DeviceOpCode.NackReply);

            var payload = frame.Skip(3).Take(frame.Length - 6).ToArray();
            switch ((DeviceOpCode)frame[2])
            {
                case DeviceOpCode.DeviceCheckRequest:
                    return Frame(DeviceOpCode.DeviceCheckReply, (byte)Type);

                case DeviceOpCode.DataBaseRequest:
                    lock (sync)
                    {
                        session.ReadCursor = 0;
                        return Frame(DeviceOpCode.DataBaseTransferStart, (byte)Type, (byte)records.Count);
                    }

                case DeviceOpCode.AckReply:
                    lock (sync)
                    {
                        if (session.ReadCursor < 0)
                            return Frame(DeviceOpCode.NackReply);
                        if (session.ReadCursor < records.Count)
                            return Frame(DeviceOpCode.LoadRecordRequest, records[session.ReadCursor++]);
                        session.ReadCursor = -1;
                        return Frame(DeviceOpCode.DataBaseTransferEnd);
                    }

                case DeviceOpCode.DataBaseTransferStart:
                    if (payload.Length < 2 || payload[0] != (byte)Type)
                        return Frame(DeviceOpCode.NackReply);
                    session.Incoming = new List<byte[]>();
                    return Frame(DeviceOpCode.AckReply);

                case DeviceOpCode.LoadRecordRequest:
                    if (session.Incoming == null)
                        return Frame(DeviceOpCode.NackReply);
                    session.Incoming.Add(payload);
                    return Frame(DeviceOpCode.AckReply);

                case DeviceOpCode.DataBaseTransferEnd:
                    if (session.Incoming == null)
                        return Frame(DeviceOpCode.NackReply);
                    lock (sync) records = session.Incoming;
                    session.Incoming = null;
                    return Frame(DeviceOpCode.AckReply);

                default:
                    return Frame(DeviceOpCode.NackReply);
            }
        }

        private static byte Checksum(byte[] frame)
        {
            byte checksum = 0;
            for (var i = 0; i < frame.Length - 3; i++)
                checksum ^= frame[i];
            return checksum;
        }

        private static bool ChecksumValid(byte[] frame)
        {
            return (byte)((frame[frame.Length - 3] & 0x0F) << 4 | frame[frame.Length - 2] & 0x0F) == Checksum(frame);
        }

        public static byte[] Frame(DeviceOpCode opCode, params byte[] payload)
        {
            var frame = new byte[payload.Length + 6];
            frame[0] = StartOfFrame;
            frame[1] = (byte)(payload.Length + LengthOffset);
            frame[2] = (byte)opCode;
            payload.CopyTo(frame, 3);
            var checksum = Checksum(frame);
            frame[frame.Length - 3] = (byte)(checksum >> 4 | 0x30);
            frame[frame.Length - 2] = (byte)(checksum & 0x0F | 0x30);
            frame[frame.Length - 1] = EndOfFrame;
            return frame;
        }
    }
}
