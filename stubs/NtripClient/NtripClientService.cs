// Replacement of the NTRIP client library's client (NTRIP.NtripClientService): an NTRIP v1 client
// over TCP. Each Connect opens a session on its own thread; events are raised from that thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NTRIP.Eventarguments;
using NTRIP.Settings;

namespace NTRIP
{
    public class NtripClientService : IDisposable
    {
        /// <summary>How often the caster gets the position while a mount point streams.</summary>
        const int GgaPeriodMs = 10000;

        readonly object gate = new object();
        ClientSettings settings;
        Session session;

        public event EventHandler<StreamReceivedArgs> StreamDataReceivedEvent;
        public event EventHandler<ConnectionExceptionArgs> ConnectionExceptionEvent;
        public event EventHandler<SourceTableArgs> SourceTableReceivedEvent;

        /// <summary>The receiver's latest GGA sentence, sent to the caster unless UseManualPosition is set.</summary>
        public string LastGga { get; set; }

        public void Create(ClientSettings settings)
        {
            lock (gate)
                this.settings = settings;
        }

        /// <summary>Asks the caster for its source table.</summary>
        public void Connect() => Start(null);

        /// <summary>Requests the mount point's stream with the settings' user.</summary>
        public void Connect(string mountPoint) => Start(mountPoint ?? "");

        /// <summary>Closes the session, if any; Create may follow.</summary>
        public void Dispose()
        {
            lock (gate)
            {
                session?.Close();
                session = null;
                settings = null;
            }
        }

        void Start(string mountPoint)
        {
            lock (gate)
            {
                session?.Close();
                session = new Session(settings, mountPoint);
                var s = session;
                new Thread(() => Run(s)) { IsBackground = true, Name = "NTRIP client" }.Start();
            }
        }

        void Run(Session s)
        {
            try
            {
                s.Tcp.Connect(s.Settings.IPorHost, s.Settings.PortNumber);
                s.Stream = s.Tcp.GetStream();
                s.Write(Request(s.Settings, s.MountPoint));
                string status = ReadLine(s.Stream) ?? throw new IOException("The caster closed the connection");
                if (status.StartsWith("ICY 200"))
                {
                    Raise(s, ConnectionFailure.Connected);
                    s.GgaTimer = new Timer(_ => SendGga(s), null, 0, GgaPeriodMs);
                    var buffer = new byte[4096];
                    while (true)
                    {
                        int n = s.Stream.Read(buffer, 0, buffer.Length);
                        if (n <= 0)
                            throw new IOException("The caster closed the connection");
                        var chunk = new byte[n];
                        Array.Copy(buffer, chunk, n);
                        if (s.Closed)
                            return;
                        StreamDataReceivedEvent?.Invoke(this, new StreamReceivedArgs(chunk));
                    }
                }
                if (status.StartsWith("SOURCETABLE 200"))
                {
                    var points = new List<MountPoint>();
                    var reader = new StreamReader(s.Stream, Encoding.Latin1);
                    string line;
                    while ((line = reader.ReadLine()) != null && !line.StartsWith("ENDSOURCETABLE"))
                    {
                        var fields = line.Split(';');
                        if (fields[0] == "STR" && fields.Length > 1)
                            points.Add(new MountPoint(fields[1]));
                    }
                    if (s.MountPoint != null)
                        Raise(s, ConnectionFailure.MountPointFailure);
                    else if (!s.Closed)
                        SourceTableReceivedEvent?.Invoke(this, new SourceTableArgs(points));
                    return;
                }
                if (status.Contains(" 401"))
                {
                    Raise(s, ConnectionFailure.AuthFailure);
                    return;
                }
                throw new IOException("Unexpected answer of the caster: " + status);
            }
            catch (Exception ex)
            {
                Raise(s, ConnectionFailure.Exception, ex);
            }
            finally
            {
                s.Close();
            }
        }

        void Raise(Session s, ConnectionFailure failure, Exception ex = null)
        {
            if (!s.Closed)
                ConnectionExceptionEvent?.Invoke(this, new ConnectionExceptionArgs(failure, ex));
        }

        void SendGga(Session s)
        {
            string gga = s.Settings.UseManualPosition ? s.Settings.SendmanualpositionGGA?.GetGga() : LastGga;
            if (string.IsNullOrWhiteSpace(gga))
                return;
            try
            {
                s.Write(gga.Trim() + "\r\n");
            }
            catch (Exception)
            {
                // The reading loop reports a broken connection.
            }
        }

        /// <summary>An NTRIP v1 request: the mount point, or "/" for the source table, with Basic authentication.</summary>
        static string Request(ClientSettings settings, string mountPoint)
        {
            var sb = new StringBuilder();
            sb.Append("GET /").Append(mountPoint).Append(" HTTP/1.0\r\n");
            sb.Append("User-Agent: NTRIP GpsChipConfigurator/1.0\r\n");
            sb.Append("Accept: */*\r\n");
            var user = settings.NTRIPUser;
            if (mountPoint != null && user != null)
            {
                string credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(user.UserName + ":" + user.UserPassword));
                sb.Append("Authorization: Basic ").Append(credentials).Append("\r\n");
            }
            sb.Append("Connection: close\r\n\r\n");
            return sb.ToString();
        }

        /// <summary>One header line, read byte by byte so that the data after it stays in the stream.</summary>
        static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r')
                    line.Append((char)b);
            }
            return b < 0 && line.Length == 0 ? null : line.ToString();
        }

        /// <summary>One connection to the caster; Close ends it for good.</summary>
        class Session
        {
            public readonly ClientSettings Settings;
            public readonly string MountPoint;
            public readonly TcpClient Tcp = new TcpClient();
            public NetworkStream Stream;
            public Timer GgaTimer;
            volatile bool closed;

            public Session(ClientSettings settings, string mountPoint)
            {
                Settings = settings;
                MountPoint = mountPoint;
            }

            public bool Closed => closed;

            public void Write(string text)
            {
                var bytes = Encoding.ASCII.GetBytes(text);
                lock (this)
                    Stream.Write(bytes, 0, bytes.Length);
            }

            public void Close()
            {
                closed = true;
                GgaTimer?.Dispose();
                Tcp.Close();
            }
        }
    }
}
