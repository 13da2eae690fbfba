// Stand-in of an NTRIP caster (the outside world) on 127.0.0.1: the source table, mount points
// behind Basic authentication that stream RTCM 3 frames about once a second, and a log of the GGA
// sentences that clients send.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace OutsideWorld
{
    public sealed class NtripCaster : IDisposable
    {
        readonly TextWriter console;
        readonly HashSet<string> users;
        readonly string[] mountPoints;
        readonly TcpListener listener;
        readonly List<TcpClient> clients = new List<TcpClient>();
        readonly List<string> receivedGga = new List<string>();
        volatile bool disposed;

        /// <param name="port">The port on 127.0.0.1; 0 takes a free one (see Port after Start).</param>
        /// <param name="users">"user:password" pairs that may request a mount point.</param>
        public NtripCaster(int port, IEnumerable<string> users, IEnumerable<string> mountPoints, TextWriter console)
        {
            this.console = TextWriter.Synchronized(console);
            this.users = new HashSet<string>(users);
            this.mountPoints = mountPoints.ToArray();
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        /// <summary>A caster set by NTRIP_CASTER_PORT (2101), NTRIP_CASTER_USERS ("user:password") and
        /// NTRIP_CASTER_MOUNTS ("MOUNT1,MOUNT2"); lists are comma-separated.</summary>
        public static NtripCaster FromEnvironment(TextWriter console)
        {
            string Setting(string name, string fallback) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } v ? v : fallback;
            return new NtripCaster(int.Parse(Setting("NTRIP_CASTER_PORT", "2101")),
                Setting("NTRIP_CASTER_USERS", "user:password").Split(','),
                Setting("NTRIP_CASTER_MOUNTS", "MOUNT1,MOUNT2").Split(','), console);
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>The GGA sentences received from clients, in order.</summary>
        public IReadOnlyList<string> ReceivedGga
        {
            get { lock (receivedGga) return receivedGga.ToArray(); }
        }

        public void Start()
        {
            listener.Start();
            console.WriteLine($"caster: listening on 127.0.0.1:{Port}, mount points {string.Join(", ", mountPoints)}");
            new Thread(Accept) { IsBackground = true, Name = "NTRIP caster" }.Start();
        }

        public void Dispose()
        {
            disposed = true;
            listener.Stop();
            lock (clients)
            {
                foreach (var c in clients)
                    c.Close();
            }
        }

        void Accept()
        {
            while (!disposed)
            {
                try
                {
                    var client = listener.AcceptTcpClient();
                    lock (clients)
                        clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true, Name = "NTRIP caster client" }.Start();
                }
                catch (Exception)
                {
                    // Stopped by Dispose.
                }
            }
        }

        void Serve(TcpClient client)
        {
            Timer sender = null;
            try
            {
                var stream = client.GetStream();
                var reader = new StreamReader(stream, Encoding.Latin1);
                string request = reader.ReadLine() ?? "";
                string auth = null, line;
                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                {
                    if (line.StartsWith("Authorization: Basic ", StringComparison.OrdinalIgnoreCase))
                        auth = Encoding.UTF8.GetString(Convert.FromBase64String(line.Substring(21).Trim()));
                }
                string mount = request.Split(' ').ElementAtOrDefault(1)?.TrimStart('/') ?? "";
                console.WriteLine($"caster <- {request}{(auth == null ? "" : $" (user {auth.Split(':')[0]})")}");
                if (!mountPoints.Contains(mount))
                {
                    Write(stream, SourceTable());
                    console.WriteLine("caster -> source table");
                    return;
                }
                if (auth == null || !users.Contains(auth))
                {
                    Write(stream, "HTTP/1.0 401 Unauthorized\r\nWWW-Authenticate: Basic realm=\"/" + mount + "\"\r\nContent-Length: 0\r\n\r\n");
                    console.WriteLine("caster -> 401 Unauthorized");
                    return;
                }
                Write(stream, "ICY 200 OK\r\n");
                console.WriteLine($"caster -> ICY 200 OK, streaming {mount}");
                // Every client of every mount point gets the same two frames each second from the
                // first tick on, whatever position it reports, whereas a caster serving virtual
                // reference stations builds each client's corrections from its GGA position; here
                // GGA lines are only logged and collected.
                sender = new Timer(_ =>
                {
                    try
                    {
                        lock (stream)
                        {
                            stream.Write(Station());
                            stream.Write(Msm7());
                        }
                    }
                    catch (Exception)
                    {
                        client.Close();
                    }
                }, null, 0, 1000);
                while ((line = reader.ReadLine()) != null)
                {
                    console.WriteLine("caster <- " + line);
                    if (line.StartsWith("$") && line.Length > 6 && line.Substring(3, 3) == "GGA")
                    {
                        lock (receivedGga)
                            receivedGga.Add(line);
                    }
                }
                console.WriteLine($"caster: client of {mount} gone");
            }
            catch (Exception ex)
            {
                if (!disposed)
                    console.WriteLine("caster: " + ex.Message);
            }
            finally
            {
                sender?.Dispose();
                client.Close();
                lock (clients)
                    clients.Remove(client);
            }
        }

        static void Write(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            lock (stream)
                stream.Write(bytes, 0, bytes.Length);
        }

        string SourceTable()
        {
            var body = new StringBuilder();
            foreach (var m in mountPoints)
                body.Append($"STR;{m};{m};RTCM 3.2;1005(1),1077(1);2;GPS;StandIn;RUS;55.75;37.62;1;0;OutsideWorld;none;B;N;2400;\r\n");
            body.Append("ENDSOURCETABLE\r\n");
            return "SOURCETABLE 200 OK\r\nServer: NTRIP OutsideWorld caster\r\nContent-Type: text/plain\r\n" +
                   $"Content-Length: {body.Length}\r\n\r\n" + body;
        }

        /// <summary>RTCM 1005: the reference station's ECEF position (0.1 mm units).</summary>
        static byte[] Station()
        {
            var p = new byte[19];
            int pos = 0;
            // Every mount point streams this same station, ID 1 at one unchanging ECEF position,
            // whereas each mount point on a real caster carries its own source's data.
            Frames.PutBits(p, ref pos, 1005, 12);
            Frames.PutBits(p, ref pos, 1, 12);
            Frames.PutBits(p, ref pos, 0, 6);
            Frames.PutBits(p, ref pos, 0b1001, 4);
            Frames.PutBits(p, ref pos, 28499350000, 38);
            Frames.PutBits(p, ref pos, 0, 2);
            Frames.PutBits(p, ref pos, 21961880000, 38);
            Frames.PutBits(p, ref pos, 0, 2);
            Frames.PutBits(p, ref pos, 52491120000, 38);
            return Frames.Rtcm(p);
        }

        /// <summary>RTCM 1077 (GPS MSM7): the header of an epoch, without satellites.</summary>
        static byte[] Msm7()
        {
            // The satellite and signal masks stay zero, so unlike a real base station's MSM7
            // stream, these frames carry the epoch time but no observations to solve a position
            // from.
            var p = new byte[22];
            int pos = 0;
            Frames.PutBits(p, ref pos, 1077, 12);
            Frames.PutBits(p, ref pos, 1, 12);
            // GPS time is UTC plus a constant 18 s; a real base station takes the leap-second
            // count from the GPS navigation message.
            Frames.PutBits(p, ref pos, (long)(DateTime.UtcNow.AddSeconds(18) - new DateTime(1980, 1, 6)).TotalMilliseconds % 604800000, 30);
            return Frames.Rtcm(p);
        }
    }
}
