// Stand-in of a u-blox GNSS receiver (the outside world): takes the app's bytes, reassembles UBX,
// NMEA and RTCM 3 frames, prints each, applies the configuration commands and streams NMEA
// sentences and UBX frames from its own thread. What it sends is built in UbloxReceiverOutput.cs.
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace OutsideWorld
{
    public sealed partial class UbloxReceiver : IDisposable
    {
        static readonly Dictionary<int, string> Names = new Dictionary<int, string>
        {
            [0x0600] = "CFG-PRT", [0x0601] = "CFG-MSG", [0x0608] = "CFG-RATE", [0x0609] = "CFG-CFG",
            [0x063E] = "CFG-GNSS", [0x0A04] = "MON-VER", [0x0241] = "RXM-PMREQ",
        };

        readonly TextWriter console;
        readonly object gate = new object();
        readonly BlockingCollection<byte[]> replies = new BlockingCollection<byte[]>();
        readonly List<byte> input = new List<byte>();
        readonly List<byte[]> received = new List<byte[]>();
        Thread thread;
        volatile bool disposed;

        // The configuration, under gate.
        HashSet<int> outputs;
        int periodMs;
        byte[] gnss;
        bool asleep;
        int baudRate = 9600;

        public UbloxReceiver(TextWriter console)
        {
            this.console = TextWriter.Synchronized(console);
            Defaults();
        }

        /// <summary>Bytes the receiver sends: replies to commands and each navigation epoch's output.</summary>
        public event Action<byte[]> Output;

        /// <summary>Each whole frame received so far (UBX, RTCM 3 or NMEA), in order.</summary>
        public IReadOnlyList<byte[]> ReceivedFrames
        {
            get { lock (gate) return received.ToArray(); }
        }

        /// <summary>The baud rate of the last CFG-PRT received.</summary>
        public int BaudRate
        {
            get { lock (gate) return baudRate; }
        }

        public void Start()
        {
            thread = new Thread(Run) { IsBackground = true, Name = "u-blox receiver" };
            thread.Start();
        }

        public void Dispose()
        {
            lock (gate)
            {
                disposed = true;
                replies.CompleteAdding();
            }
            thread?.Join(2000);
        }

        /// <summary>Bytes from the app; frames may be split across calls.</summary>
        public void Input(byte[] data, int offset, int count)
        {
            lock (gate)
            {
                if (disposed)
                    return;
                // Any bytes wake the receiver and are still parsed as frames, whereas a real
                // u-blox receiver may lose the bytes that wake it.
                if (asleep)
                {
                    asleep = false;
                    console.WriteLine("receiver: woken up");
                }
                for (int i = offset; i < offset + count; i++)
                    input.Add(data[i]);
                int length;
                while (input.Count > 0 && (length = FrameLength()) != 0)
                {
                    if (length < 0)
                    {
                        input.RemoveAt(0);
                        continue;
                    }
                    var frame = input.GetRange(0, length).ToArray();
                    input.RemoveRange(0, length);
                    received.Add(frame);
                    Handle(frame);
                }
            }
        }

        /// <summary>The length of the whole frame at the start of input; 0 if more bytes are needed, -1 if no frame starts there.</summary>
        int FrameLength()
        {
            int n = input.Count;
            switch (input[0])
            {
                case 0xB5:
                    if (n < 2) return 0;
                    if (input[1] != 0x62) return -1;
                    if (n < 6) return 0;
                    int ubx = (input[4] | input[5] << 8) + 8;
                    if (n < ubx) return 0;
                    var u = input.GetRange(0, ubx).ToArray();
                    return Frames.UbxChecksum(u, 2, ubx - 4) == (u[^2], u[^1]) ? ubx : -1;
                case 0xD3:
                    if (n < 3) return 0;
                    if ((input[1] & 0xFC) != 0) return -1;
                    int rtcm = ((input[1] & 3) << 8 | input[2]) + 6;
                    if (n < rtcm) return 0;
                    var r = input.GetRange(0, rtcm).ToArray();
                    return Frames.Crc24Q(r, 0, rtcm - 3) == (uint)(r[^3] << 16 | r[^2] << 8 | r[^1]) ? rtcm : -1;
                case (byte)'$':
                    int end = input.IndexOf((byte)'\n');
                    if (end >= 0) return end + 1;
                    return n > 1024 ? -1 : 0;
                default:
                    return -1;
            }
        }

        void Handle(byte[] frame)
        {
            // Incoming NMEA is only printed, including PUBX sentences, which a real u-blox
            // receiver applies as configuration commands.
            if (frame[0] == (byte)'$')
            {
                console.WriteLine("receiver <- NMEA " + Encoding.ASCII.GetString(frame).TrimEnd());
                return;
            }
            if (frame[0] == 0xD3)
            {
                int type = frame.Length > 4 ? frame[3] << 4 | frame[4] >> 4 : 0;
                console.WriteLine($"receiver <- RTCM3 {type}, {frame.Length - 6} bytes");
                return;
            }
            int cls = frame[2], id = frame[3];
            var p = frame.AsSpan(6, frame.Length - 8).ToArray();
            Names.TryGetValue(cls << 8 | id, out var name);
            console.WriteLine($"receiver <- UBX {cls:X2}-{id:X2} {name ?? "?"}, {p.Length} bytes: {Frames.Hex(p)}");
            if (cls == 0x0A && id == 0x04 && p.Length == 0)
                replies.Add(MonVer());
            // The request's duration and flags are ignored: only new input wakes this receiver,
            // while a real one also wakes when the requested duration ends.
            if (cls == 0x02 && id == 0x41)
            {
                asleep = true;
                console.WriteLine("receiver: asleep");
            }
            if (cls != 0x06)
                return;
            switch (id)
            {
                // Only the baud rate is recorded and the link keeps working at any rate, unlike a
                // real receiver, which switches its UART to the new rate.
                case 0x00 when p.Length >= 12:
                    baudRate = BinaryPrimitives.ReadInt32LittleEndian(p.AsSpan(8));
                    console.WriteLine($"receiver: port {p[0]} at {baudRate} baud");
                    break;
                // Any non-zero rate on any port turns the message on for every epoch, whereas a
                // real receiver keeps a rate per port and sends the message every Nth epoch.
                case 0x01 when p.Length >= 3:
                    bool on = false;
                    for (int i = 2; i < p.Length; i++)
                        on |= p[i] != 0;
                    if (on) outputs.Add(p[0] << 8 | p[1]);
                    else outputs.Remove(p[0] << 8 | p[1]);
                    console.WriteLine($"receiver: message {p[0]:X2}-{p[1]:X2} {(on ? "on" : "off")}");
                    break;
                case 0x08 when p.Length >= 2:
                    int navRate = p.Length >= 4 ? Math.Max(1, (int)BinaryPrimitives.ReadUInt16LittleEndian(p.AsSpan(2))) : 1;
                    periodMs = Math.Max(25, BinaryPrimitives.ReadUInt16LittleEndian(p) * navRate);
                    console.WriteLine($"receiver: navigation period {periodMs} ms");
                    break;
                case 0x09 when p.Length >= 12:
                    if (BinaryPrimitives.ReadUInt32LittleEndian(p) != 0 && BinaryPrimitives.ReadUInt32LittleEndian(p.AsSpan(8)) != 0)
                    {
                        Defaults();
                        console.WriteLine("receiver: default configuration restored");
                    }
                    break;
                case 0x3E when p.Length == 0:
                    replies.Add(Frames.Ubx(0x06, 0x3E, gnss));
                    break;
                case 0x3E when p.Length >= 4:
                    // Each block replaces the block of the same gnssId.
                    for (int i = 0; i < p[3] && 12 + 8 * i <= p.Length; i++)
                    {
                        for (int j = 0; j < gnss[3]; j++)
                        {
                            if (gnss[4 + 8 * j] == p[4 + 8 * i])
                                Array.Copy(p, 4 + 8 * i, gnss, 4 + 8 * j, 8);
                        }
                    }
                    console.WriteLine("receiver: GNSS " + string.Join(", ", EnabledSystems()));
                    break;
            }
            // Every CFG message is answered with ACK-ACK, even an unknown id or a payload too
            // short for its case, whereas a real receiver answers ACK-NAK to messages it rejects.
            replies.Add(Frames.Ubx(0x05, 0x01, new byte[] { (byte)cls, (byte)id }));
        }

        void Run()
        {
            var clock = Stopwatch.StartNew();
            long next = 0;
            while (!disposed)
            {
                int wait = (int)Math.Max(0, next - clock.ElapsedMilliseconds);
                if (replies.TryTake(out var reply, wait))
                {
                    Send(reply);
                    continue;
                }
                if (disposed)
                    break;
                byte[] epoch = null;
                lock (gate)
                {
                    if (!asleep)
                        epoch = Epoch(clock.Elapsed.TotalSeconds);
                    next = Math.Max(next + periodMs, clock.ElapsedMilliseconds);
                }
                if (epoch != null)
                    Send(epoch);
            }
        }

        void Send(byte[] data)
        {
            try
            {
                Output?.Invoke(data);
            }
            catch (Exception ex)
            {
                console.WriteLine("receiver: output failed: " + ex.Message);
            }
        }
    }
}
