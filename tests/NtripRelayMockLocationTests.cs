/*
 * Runs the app's main page as a user would, through host commands such as tap, type, select and
 * wait, against the host's simulated USB receiver and NTRIP caster. It checks the NTRIP dialog,
 * the corrections it brings, the TCP relay and mock location. Each test gets a new data folder
 * whose preferences set a free relay port, and Dispose stops the host and clears the environment
 * variables the tests set. Everything the receiver sends is kept in fromReceiver, so tests can
 * match what the caster or the mock location got against the receiver's own sentences. Most tests
 * first open the receiver with Open, and timing-dependent checks poll with host.WaitFor and its
 * timeouts.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Android.Widget;
using AndroidHost;
using GpsChipConfigurator;
using Xunit;

namespace Tests
{
    /// <summary>The main page's NTRIP corrections, the TCP relay and mock location, as a user runs them.</summary>
    [Collection("Host")]
    public class NtripRelayMockLocationTests : IDisposable
    {
        /// <summary>
        /// Chosen before the host starts, because the preferences written in the constructor carry
        /// it.
        /// </summary>
        readonly int relayPort = FreePort();
        readonly Host host;
        readonly StringBuilder fromReceiver = new StringBuilder();

        public NtripRelayMockLocationTests()
        {
            // A fresh data folder whose default preferences name a free relay port; the caster takes a free port too.
            string dataDir = Path.Combine(Path.GetTempPath(), "ntriptests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dataDir, "shared_prefs"));
            File.WriteAllText(Path.Combine(dataDir, "shared_prefs", "com.gpschipconfigurator_preferences.xml"),
                $"<map><int name=\"{MainActivity.RelayPortKey}\" value=\"{relayPort}\" /></map>");
            // 0 lets the caster take a free port; tests read it from host.Caster.Port.
            Environment.SetEnvironmentVariable("NTRIP_CASTER_PORT", "0");
            host = Host.Start(dataDir, TextWriter.Null);
            // The builder is locked here and wherever a test reads it.
            host.Receiver.Output += data => { lock (fromReceiver) fromReceiver.Append(Encoding.ASCII.GetString(data)); };
        }

        public void Dispose()
        {
            host.Dispose();
            // Clears the variables so they do not carry over to later tests in the process.
            Environment.SetEnvironmentVariable("NTRIP_CASTER_PORT", null);
            Environment.SetEnvironmentVariable("MOCK_LOCATION_ALLOWED", null);
        }

        static int FreePort()
        {
            // Binding port 0 makes the system assign a free port, which is read and then released
            // for the relay.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        string Problem() => host.Find<TextView>("textViewProblem").Text;

        string[] MountPoints() => host.Ui(() =>
        {
            var spinner = host.Find<Spinner>("spinnerPoints");
            // Lists every spinner entry as text, in order.
            return Enumerable.Range(0, spinner.Count).Select(i => spinner.GetItemAtPosition(i).ToString()).ToArray();
        });

        /// <summary>
        /// RTCM 3 frames begin with the preamble byte 0xD3, so this counts the corrections the
        /// receiver was given.
        /// </summary>
        int RtcmFrames() => host.Receiver.ReceivedFrames.Count(f => f[0] == 0xD3);

        /// <summary>Opens the USB receiver and waits for its first sentences.</summary>
        void Open()
        {
            Assert.Equal("", host.Run("tap btnOpen"));
            // Waits until the NTRIP button is enabled, which marks the receiver as open; the
            // screen dump is the failure message.
            Assert.True(host.WaitFor(() => host.Find<Button>("btnNTRIPCfg").Enabled, 20000), host.Run("show"));
            // The count text starts with "NMEA: 0\n" until a first sentence is counted.
            Assert.True(host.WaitFor(() => !host.Find<TextView>("textViewCount").Text.StartsWith("NMEA: 0\n"), 10000));
        }

        void OpenNtripDialog()
        {
            Assert.Equal("", host.Run("tap btnNTRIPCfg"));
            // The dialog counts as open once its spinner can be found.
            Assert.True(host.WaitFor(() => host.Find<Spinner>("spinnerPoints") != null));
        }

        /// <summary>The settings of an earlier session: this caster, its user, and the mount points it had then.</summary>
        void Saved(params string[] points) => host.Ui(() =>
        {
            // Writes the settings through AppPreferences as an earlier session would, with the
            // caster's current port.
            var prefs = new AppPreferences(host.Activity);
            prefs.SaveAdressNtrip("127.0.0.1");
            prefs.SavePortNtrip(host.Caster.Port.ToString());
            prefs.SaveUsernameNtrip("user");
            prefs.SavePasswordNtrip("password");
            prefs.SavePointsNtrip(points);
        });

        [Fact]
        public void NtripTestFillsMountPointsFromSourceTable()
        {
            Open();
            OpenNtripDialog();
            host.Run("type editTextAdress 127.0.0.1");
            // A port that is not a number is rejected before any connection.
            host.Run("type editTextPort 21x1");
            host.Run("tap button_Test_Ntrip_Settings");
            Assert.Equal("Connection data error", Problem());
            host.Run("type editTextPort " + host.Caster.Port);
            host.Run("tap button_Test_Ntrip_Settings");
            // Allows up to 10 s for the source table, whose mount points then fill the spinner.
            Assert.True(host.WaitFor(() => Problem() == "Source table received", 10000));
            Assert.Equal(new[] { "MOUNT1", "MOUNT2" }, MountPoints());
        }

        [Fact]
        public void NtripOkSavesConnectsBringsCorrectionsAndAbortEndsIt()
        {
            Open();
            OpenNtripDialog();
            host.Run("type editTextAdress 127.0.0.1");
            host.Run("type editTextPort " + host.Caster.Port);
            host.Run("tap button_Test_Ntrip_Settings");
            Assert.True(host.WaitFor(() => MountPoints().Length == 2, 10000));
            host.Run("type editTextUsername user");
            host.Run("type editTextPassword password");
            // Index 1 selects MOUNT2.
            host.Run("select spinnerPoints 1");
            host.Run("tap button_ok_Ntrip");

            Assert.True(host.WaitFor(() => Problem() == "\u0421onnection established", 10000)); // the app writes a Cyrillic С
            Assert.True(host.WaitFor(() => RtcmFrames() >= 2, 10000));
            // The count text turns green while corrections arrive.
            Assert.True(host.WaitFor(() => host.Find<TextView>("textViewCount").TextColors?.DefaultColor == (int)Android.Graphics.Color.Green, 5000));
            // Without manual position the caster gets the receiver's latest GGA, as the receiver sent it.
            Assert.True(host.WaitFor(() => host.Caster.ReceivedGga.Count > 0, 10000));
            // The first GGA the caster received must appear, with CR LF, in what the receiver
            // sent, so it was passed on unchanged.
            string gga = host.Caster.ReceivedGga[0];
            lock (fromReceiver)
                Assert.Contains(gga + "\r\n", fromReceiver.ToString());

            host.Run("tap button_abort_Ntrip");
            int frames = RtcmFrames();
            host.Run("wait 3000");
            Assert.InRange(RtcmFrames() - frames, 0, 2); // at most the chunk that was on its way

            host.Run("tap button_cancel_Ntrip");
            // Cancel closes the dialog, so its spinner is gone.
            Assert.True(host.WaitFor(() => host.Find<Spinner>("spinnerPoints") == null));
            OpenNtripDialog();
            // Reopening must show the saved address, port, user and password, the fetched mount
            // points, and MOUNT2 still selected.
            Assert.Equal(new[] { "127.0.0.1", host.Caster.Port.ToString(), "user", "password" },
                new[] { "editTextAdress", "editTextPort", "editTextUsername", "editTextPassword" }.Select(id => host.Find<EditText>(id).Text));
            Assert.Equal(new[] { "MOUNT1", "MOUNT2" }, MountPoints());
            Assert.Equal("MOUNT2", host.Ui(() => host.Find<Spinner>("spinnerPoints").SelectedItem.ToString()));
        }

        /// <summary>
        /// Saved settings hold MOUNT1 and OLDMOUNT, while the caster offers MOUNT1 and MOUNT2. A
        /// wrong password fails authorisation, index 1 picks OLDMOUNT and fails the mount point,
        /// and an empty address or a port that is not a number fails the connection data. A null
        /// port keeps the saved caster port.
        /// </summary>
        [Theory]
        [InlineData("127.0.0.1", null, "wrong", 0, "Authorisation Error")]
        [InlineData("127.0.0.1", null, "password", 1, "Mount point Error")]
        [InlineData("", null, "password", 0, "Connection data error")]
        [InlineData("127.0.0.1", "21x1", "password", 0, "Connection data error")]
        public void NtripOkReportsWhatFails(string address, string port, string password, int point, string problem)
        {
            Open();
            Saved("MOUNT1", "OLDMOUNT");
            OpenNtripDialog();
            host.Run("type editTextAdress " + address);
            if (port != null)
                host.Run("type editTextPort " + port);
            host.Run("type editTextPassword " + password);
            host.Run("select spinnerPoints " + point);
            host.Run("tap button_ok_Ntrip");
            Assert.True(host.WaitFor(() => Problem() == problem, 10000));
        }

        [Fact]
        public void NtripWithManualPositionSendsItsGga()
        {
            Open();
            Saved("MOUNT1");
            OpenNtripDialog();
            host.Run("tap CheckBoxIsUseManualPosition");
            host.Run("type EditTextLatitude 55.75");
            host.Run("type EditTextLongitude 37.62");
            host.Run("type EditTextAltitude 150.5");
            host.Run("type EditTextGeoidSep 14.8");
            host.Run("tap button_ok_Ntrip");
            Assert.True(host.WaitFor(() => host.Caster.ReceivedGga.Count > 0, 10000));
            // 55.75° is 55° 45.00' and 37.62° is 37° 37.2', written as ddmm.mmmmm and dddmm.mmmmm.
            // Quality 1, 12 satellites and HDOP 1.0 follow, then the typed altitude and geoid
            // separation.
            Assert.Contains(",5545.00000,N,03737.20000,E,1,12,1.0,150.5,M,14.8,M,", host.Caster.ReceivedGga[0]);
        }

        [Fact]
        public void RelayClientGetsReceiverDataAndItsBytesReachTheReceiver()
        {
            using var client = new TcpClient();
            // The client connects to the relay before the receiver is opened.
            client.Connect(IPAddress.Loopback, relayPort);
            Open();
            var stream = client.GetStream();
            stream.ReadTimeout = 10000;
            var got = new MemoryStream();
            var buffer = new byte[4096];
            // The receiver's NMEA sentences and its UBX answer to the app's MON-VER poll.
            while (!(Encoding.ASCII.GetString(got.ToArray()).Contains("RMC,") && Contains(got.ToArray(), new byte[] { 0xB5, 0x62, 0x0A, 0x04 })))
            {
                // The ReadTimeout fails a stalled read after 10 s, and a return of 0 means the
                // relay closed.
                int n = stream.Read(buffer, 0, buffer.Length);
                Assert.True(n > 0, "the relay closed the connection");
                got.Write(buffer, 0, n);
            }

            // A valid PUBX,40 sentence written to the relay must reach the receiver as one frame
            // with the same bytes.
            var sentence = Encoding.ASCII.GetBytes("$PUBX,40,GSV,0,0,0,0,0,0*59\r\n");
            stream.Write(sentence);
            Assert.True(host.WaitFor(() => host.Receiver.ReceivedFrames.Any(f => f.SequenceEqual(sentence)), 10000));
        }

        static bool Contains(byte[] data, byte[] part) => data.AsSpan().IndexOf(part) >= 0;

        [Fact]
        public void MockLocationGetsTheLatestRmcFixUntilStopped()
        {
            Open();
            host.Run("tap btnMockLocation");
            // The button's text shows the state: Stop while locations are being sent.
            Assert.Equal("Stop Mock Location", host.Find<Button>("btnMockLocation").Text);
            // Waits for at least four locations.
            Assert.True(host.WaitFor(() => host.Locations.Count >= 4, 10000));
            var last = host.Locations.Last();
            MatchCollection rmcs;
            lock (fromReceiver)
                rmcs = Regex.Matches(fromReceiver.ToString(), @"RMC,[^,]*,A,(\d\d)(\d\d\.\d+),N,(\d{3})(\d\d\.\d+),E");
            // Converts ddmm.mmmm to degrees: 47 and 17.11437 give 47 + 17.11437 / 60 = 47.2852395.
            double Degrees(Match m, int g) => int.Parse(m.Groups[g].Value) + double.Parse(m.Groups[g + 1].Value, System.Globalization.CultureInfo.InvariantCulture) / 60;
            // The location is the app's latest RMC, which may be a fix or two behind the receiver's newest.
            Assert.Contains(rmcs.TakeLast(3), m => Math.Abs(Degrees(m, 1) - last.Latitude) < 1e-4 && Math.Abs(Degrees(m, 3) - last.Longitude) < 1e-4);
            // Speed is in metres per second: 9.719 × 0.514444 ≈ 5.000.
            Assert.Equal(5.0, last.Speed, 0.01); // the receiver's 9.719 knots

            host.Run("tap btnMockLocation");
            Assert.Equal("Start Mock Location", host.Find<Button>("btnMockLocation").Text);
            // 600 ms lets a location already on its way arrive before counting; none may follow in
            // the next 1.5 s.
            host.Run("wait 600");
            int count = host.Locations.Count;
            host.Run("wait 1500");
            Assert.Equal(count, host.Locations.Count);
        }

        [Fact]
        public void MockLocationNotAllowedStartsNothing()
        {
            // Set before Open so the host treats mock location as not allowed; Dispose clears it.
            Environment.SetEnvironmentVariable("MOCK_LOCATION_ALLOWED", "0");
            Open();
            host.Run("tap btnMockLocation");
            // Only a toast answers, the button keeps its start text, and no location is produced.
            Assert.True(host.WaitFor(() => host.Toasts.Contains("Android Mock Location not enabled!")));
            Assert.Equal("Start Mock Location", host.Find<Button>("btnMockLocation").Text);
            host.Run("wait 1500");
            Assert.Empty(host.Locations);
        }
    }
}
