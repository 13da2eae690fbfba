using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Android.Widget;
using AndroidHost;
using GpsChipConfigurator;
using ModuleOsmMap;
using NmeaParser.Nmea.Gps;
using Osmdroid.Views;
using Osmdroid.Views.Overlay;
using OxyPlot.Series;
using OxyPlot.Xamarin.Android;
using OutsideWorld;
using Xunit;
using static GpsPortLib.GpsPortCommands;

namespace Tests
{
    /// <summary>The app in the host with the receiver stand-in on USB, driven as a user would.</summary>
    [Collection("Host")]
    public class AppReceiverTests : IDisposable
    {
        /// <summary>
        /// Set either by OpenUsb or directly by a test; it stays null if a test fails before
        /// starting a host, which is why Dispose uses ?.
        /// </summary>
        Host host;

        public void Dispose() => host?.Dispose();

        /// <summary>
        /// Fetched on the UI thread through host.Ui; the counters and poll replies the tests check
        /// (CountNmea, CountUbx, MonVer, GnssConfig) are read from this first page.
        /// </summary>
        FragmentMain Main => host.Ui(() => (FragmentMain)((MainActivity)host.Activity).fragmentAdapter.GetItem(0));

        T View<T>(string id) where T : Android.Views.View => host.Find<T>(id);

        /// <summary>Starts the app, chooses the USB receiver, baud rate and rate by position, and opens it; returns once the polls are answered.</summary>
        void OpenUsb(int speed = 4, int hz = 3, string dataDir = null)
        {
            // Because the text writer is TextWriter.Null, anything the host writes to it is
            // discarded.
            host = Host.Start(dataDir, TextWriter.Null);
            var ports = View<Spinner>("spinnersSerialSelection");
            // The port list may still be empty right after start, and selecting position 0 before
            // it fills would fail.
            Assert.True(host.WaitFor(() => ports.Count > 0));
            // Run returns an empty string on success, so joining the three replies lets one assert
            // cover all three. With the defaults, speed 4 is the fifth entry of [9600 … 115200],
            // which is 115200, and hz 3 is the fourth entry of [1, 2, 5, 10], which is 10 Hz.
            Assert.Equal("", host.Run("select spinnersSerialSelection 0") + host.Run($"select spinnersSpeed {speed}") + host.Run($"select spinnersHz {hz}"));
            Assert.Equal("", host.Run("tap btnOpen"));
            // The open counts as done only when the button reads Close and both the MON-VER and
            // the CFG-GNSS replies have reached Main. This wait allows 10 seconds.
            Assert.True(host.WaitFor(() => View<Button>("btnOpen").Text == "Close" && Main.MonVer != null && Main.GnssConfig != null, 10000));
        }

        /// <summary>
        /// Counts the frames that equal the command byte for byte, so a test can show a command was
        /// sent exactly once or not at all.
        /// </summary>
        int Count(byte[] command) => host.Receiver.ReceivedFrames.Count(f => f.SequenceEqual(command));

        /// <summary>
        /// These buttons must be enabled while a port is open and disabled after it closes.
        /// </summary>
        static readonly string[] CommandButtons =
            { "btnSleep", "btnwakeUp", "btnNmeaConfiguration", "btnUbxConfiguration", "btnResetToDefault", "btnSaveConfiguration", "btnConfigure", "btnNTRIPCfg", "btnMockLocation" };

        [Fact]
        public void OpenWithNoPortChosenShowsTheError()
        {
            host = Host.Start(null, TextWriter.Null);
            var ports = View<Spinner>("spinnersSerialSelection");
            Assert.True(host.WaitFor(() => ports.Count > 0));
            // Emptying the adapter leaves nothing to open, so the tap must end in an error dialog
            // instead of an open port.
            host.Ui(() => ((ArrayAdapter)ports.Adapter).Clear()); // as a detach leaves a list with no port
            host.Run("tap btnOpen");
            Assert.True(host.WaitFor(() => host.Run("show").StartsWith("Dialog: Error")));
            // After the dialog is confirmed, the Open button must be back and usable, and the
            // command buttons must stay disabled.
            host.Run("button OK");
            var open = View<Button>("btnOpen");
            Assert.True(host.WaitFor(() => open.Text == "Open" && open.Enabled));
            Assert.False(View<Button>("btnSleep").Enabled);
        }

        [Fact]
        public void StartsOnMainPageWithThePortsAndTheSavedSpeedAndRate()
        {
            // A fresh temporary folder means the second host sees only the settings saved by this
            // run.
            string dir = Path.Combine(Path.GetTempPath(), "appreceiver-" + Guid.NewGuid().ToString("N"));
            // Speed 2 is 38400 and hz 1 is 2 Hz; the restarted host must show these two as the
            // selected entries, marked with *.
            OpenUsb(speed: 2, hz: 1, dataDir: dir);
            // Restarting on the same folder shows that the choices were kept in files there, not
            // in memory.
            host.Dispose();
            host = Host.Start(dir, TextWriter.Null);
            // More than one entry means the USB receiver plus at least one serial device have been
            // listed.
            Assert.True(host.WaitFor(() => View<Spinner>("spinnersSerialSelection").Count > 1));
            string screen = host.Run("show");
            Assert.StartsWith("Page 0 of 5: FragmentMain", screen);
            // The USB receiver comes first and is selected, followed by the tty devices, which
            // include the host's UART path.
            Assert.Contains("spinnersSerialSelection Spinner [*/dev/bus/usb/001/002, /dev/tty", screen);
            Assert.Contains(host.Uart.AppSidePath, screen);
            Assert.Contains("spinnersSpeed Spinner [9600, 19200, *38400, 57600, 115200]", screen);
            Assert.Contains("spinnersHz Spinner [1, *2, 5, 10]", screen);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void UnplugDropsTheUsbReceiverFromThePortsAndKeepsTheSerialDevices()
        {
            host = Host.Start(null, TextWriter.Null);
            Assert.True(host.WaitFor(() => View<Spinner>("spinnersSerialSelection").Count > 1));
            Assert.Contains("spinnersSerialSelection Spinner [*/dev/bus/usb/001/002, /dev/tty", host.Run("show"));
            // After the unplug, every /dev/bus/usb/ entry must leave the list while the UART entry
            // stays.
            Assert.Equal("", host.Run("unplug"));
            Assert.True(host.WaitFor(() => !host.Run("show").Contains("/dev/bus/usb/")));
            Assert.Contains(host.Uart.AppSidePath, host.Run("show"));
        }

        [Fact]
        public void OpenSendsRateAndBaudThenPollsCountsAndCloseResets()
        {
            OpenUsb(speed: 4, hz: 3);
            // A snapshot taken here, so later traffic cannot shift the indexes checked below.
            var frames = host.Receiver.ReceivedFrames.ToList();
            // The 10 Hz rate command must be the first frame, and the change to 115200 baud the
            // second.
            Assert.Equal(getSetGz10(), frames[0]);
            Assert.Equal(getSetBoundRate115200(), frames[1]);
            // FindIndex gives -1 when a poll is missing, and then the check 1 < monVer fails.
            int monVer = frames.FindIndex(f => f.SequenceEqual(MON_VER.GetVersion()));
            int gnss = frames.FindIndex(f => f.SequenceEqual(CFG_GNSS.GetGnssCfg()));
            // The MON-VER poll must follow the rate and baud frames and come before the CFG-GNSS
            // poll.
            Assert.True(1 < monVer && monVer < gnss, $"MON-VER poll at {monVer}, CFG-GNSS poll at {gnss}");
            Assert.Equal(115200, host.Receiver.BaudRate);
            Assert.All(CommandButtons, id => Assert.True(View<Button>(id).Enabled, id));

            var counter = View<TextView>("textViewCount");
            (long Nmea, long Ubx) Counter()
            {
                // Parses text of the form "NMEA: n\nUBX: m"; null or any other text counts as (0,
                // 0).
                var m = Regex.Match(counter.Text ?? "", @"^NMEA: (\d+)\nUBX: (\d+)$");
                return m.Success ? (long.Parse(m.Groups[1].Value), long.Parse(m.Groups[2].Value)) : (0, 0);
            }
            (long Nmea, long Ubx) first = (0, 0);
            // first is assigned inside the lambda, so once the wait succeeds it holds the first
            // reading in which both counts are nonzero.
            Assert.True(host.WaitFor(() => (first = Counter()).Nmea > 0 && first.Ubx > 0));
            // Within 3 seconds the NMEA count must rise; the UBX count only has to stay the same
            // or grow.
            Assert.True(host.WaitFor(() => Counter().Nmea > first.Nmea && Counter().Ubx >= first.Ubx, 3000));

            // Tapping the button while the port is open closes it.
            host.Run("tap btnOpen");
            // Closing sets both counters back to zero.
            Assert.True(host.WaitFor(() => View<Button>("btnOpen").Text == "Open" && Main.CountNmea == 0 && Main.CountUbx == 0));
            Assert.All(CommandButtons, id => Assert.False(View<Button>(id).Enabled, id));
            // A count still at zero half a second after the close means no NMEA line was counted
            // after it.
            host.Run("wait 500");
            Assert.Equal(0, Main.CountNmea);
        }

        [Fact]
        public void NmeaPageKeepsTheLast200LinesAndPausePlay()
        {
            OpenUsb();
            host.Run("page 3");
            var text = View<TextView>("allNMEAtv");
            var button = View<Button>("NMEA_PlayPause");
            // More than 400 lines counted but only 101 to 200 lines shown proves that older lines
            // are dropped. This wait allows up to 20 seconds.
            Assert.True(host.WaitFor(() => Main.CountNmea > 400 && text.LineCount > 100 && text.LineCount <= 200, 20000));
            // Each line is $, five capital letters, a comma, any text, then * and two hex digits.
            Assert.All(text.Text.TrimEnd('\n').Split('\n'), line => Assert.Matches(@"^\$[A-Z]{5},.*\*[0-9A-F]{2}$", line));

            // While paused, the counter keeps running but the view must not change.
            host.Run("tap NMEA_PlayPause");
            Assert.Equal("Play", button.Text);
            long count = Main.CountNmea;
            Assert.True(host.WaitFor(() => Main.CountNmea > count + 30));
            string paused = host.Ui(() => text.Text);
            count = Main.CountNmea;
            // A second run of more than 30 new lines must leave the text exactly as it was when
            // paused.
            Assert.True(host.WaitFor(() => Main.CountNmea > count + 30));
            Assert.Equal(paused, host.Ui(() => text.Text));

            // Play resumes updating, so the text must move on from the paused snapshot.
            host.Run("tap NMEA_PlayPause");
            Assert.Equal("Pause", button.Text);
            Assert.True(host.WaitFor(() => text.Text != paused));
        }

        [Fact]
        public void ChecksumRuleAcceptsStar00AndDropsBadOrMissingChecksums()
        {
            OpenUsb();
            // Three GLL lines: the first with a wrong checksum, the second with none, the third
            // ending in *00.
            const string bad = "$GPGLL,5545.072,N,03737.104,E,000014.00,A*01", none = "$GPGLL,5545.072,N,03737.104,E,000027.00,A",
                zero = "$GPGLL,5545.072,N,03737.104,E,000005.00,A*00";
            // The receiver sends the three lines in this order, through the USB link and the app's byte parser.
            var send = typeof(UbloxReceiver).GetMethod("Send", BindingFlags.NonPublic | BindingFlags.Instance);
            // GetMethod gives null if the receiver has no such private instance method; Invoke
            // would then throw and fail the test.
            send.Invoke(host.Receiver, new object[] { Encoding.ASCII.GetBytes(bad + "\r\n" + none + "\r\n" + zero + "\r\n") });
            var text = View<TextView>("allNMEAtv");
            // The *00 line is sent last, so once it shows, the two earlier lines have been handled
            // and their absence means they were dropped.
            Assert.True(host.WaitFor(() => text.Text.Contains(zero + "\n")));
            Assert.DoesNotContain(bad, text.Text);
            Assert.DoesNotContain(none, text.Text);
        }

        [Fact]
        public void UbxPageShowsFramesInHexWithThePollReplies()
        {
            OpenUsb();
            host.Run("page 4");
            var text = View<TextView>("allUBXtv");
            // Waits for the UBX class and id pairs 0A 04 (MON-VER) with a little-endian length of
            // 160, 06 3E (CFG-GNSS) with a length of 60, and 05 01 (ACK-ACK) with a length of 2
            // acknowledging 06 08 (CFG-RATE).
            Assert.True(host.WaitFor(() => text.Text.Contains("B5 62 0A 04 A0 00 ") && text.Text.Contains("B5 62 06 3E 3C 00 ")
                && text.Text.Contains("B5 62 05 01 02 00 06 08 ")));
            // Every line is one whole frame: the B5 62 sync bytes followed by hex byte pairs.
            Assert.All(text.Text.TrimEnd('\n').Split('\n'), line => Assert.Matches("^B5 62( [0-9A-F]{2})+$", line));
        }

        [Fact]
        public void MapPageReadoutsMarkerAndTrackFollowTheFixes()
        {
            OpenUsb();
            host.Run("page 1");
            string Text(string id) => View<TextView>(id).Text ?? "";
            // The readouts stay empty until the first fix, so the values are read only after all
            // three prefixes appear.
            Assert.True(host.WaitFor(() => Text("textLat").StartsWith("Lat: ") && Text("textMode").StartsWith("Fix Mode: ") && Text("textAcc").StartsWith("Hdop: ")));
            // Substring(5) strips the five-character prefix "Lat: ", and the same length is
            // stripped for "Lon: ".
            Assert.InRange(double.Parse(Text("textLat").Substring(5)), 55.750, 55.755);
            Assert.InRange(double.Parse(Text("textLon").Substring(5)), 37.617, 37.624);
            Assert.InRange(double.Parse(Text("textCource").Substring(8)), 0, 360);
            Assert.StartsWith("Time: " + DateTime.UtcNow.ToString("dd/MM/yyyy"), Text("textTime"));
            Assert.Equal("Speed (knots): 9.719", Text("textSpeed"));
            Assert.Equal("Status: Valid", Text("textStatus"));
            Assert.Equal(new[] { "Hdop: 0.9", "Vdop: 1.3", "Pdop: 1.6" }, new[] { Text("textAcc"), Text("textAccV"), Text("textAccP") });
            Assert.Equal("Altitude (MSL): 152.3", Text("textAlt"));
            Assert.StartsWith("Altitude (HAE): 167.1", Text("textAltGeo"));
            Assert.Equal("SVs used for Navigation: 18", Text("textSVs"));
            // The fix mode is accepted either as the number 1 or as the name GpsFix.
            Assert.Matches("^Fix Mode: (1|GpsFix)$", Text("textMode"));

            var map = View<MapView>("mapview");
            int points = 0;
            // Single requires exactly one track overlay; the first nonzero point count is kept for
            // the next wait.
            Assert.True(host.WaitFor(() => (points = map.Overlays.OfType<Polyline>().Single().Points.Count) > 0));
            // At least four more points must arrive, so the track grows with new fixes.
            Assert.True(host.WaitFor(() => map.Overlays.OfType<Polyline>().Single().Points.Count > points + 3));
            // The marker, the readouts and the track are read in one UI-thread step, so all three
            // come from the same moment.
            host.Ui(() =>
            {
                var marker = map.Overlays.OfType<MovingOverlay>().Single().CurrentLocation;
                Assert.Equal("Lat: " + marker.Latitude, Text("textLat"));
                Assert.Equal("Lon: " + marker.Longitude, Text("textLon"));
                var last = map.Overlays.OfType<Polyline>().Single().Points.Last();
                // The track's last point must be the marker's position.
                Assert.Equal((marker.Latitude, marker.Longitude), (last.Latitude, last.Longitude));
            });
        }

        [Fact]
        public void SatellitePlotsHoldTheGsvSatellitesPerSystemUntilClose()
        {
            OpenUsb();
            host.Run("page 2");
            var signal = View<PlotView>("plotView").Model;
            var sky = View<PlotView>("plotViewPolar").Model;
            // Every bar value from every column series, sorted ascending, so the result does not
            // depend on the order of the systems or the bars.
            string Snrs() => string.Join(" ", signal.Series.OfType<ColumnSeries>().SelectMany(s => s.Items).Select(i => i.Value).OrderBy(v => v));
            // Each scatter series that has an ItemsSource, shown as its title and its sorted PRNs;
            // series without an ItemsSource are skipped.
            string Systems() => string.Join(", ", sky.Series.OfType<ScatterSeries>().Where(s => s.ItemsSource != null)
                .Select(s => s.Title + " " + string.Join(" ", s.ItemsSource.Cast<SatelliteVehicle>().Select(v => v.PrnNumber).OrderBy(p => p))));
            // 6 GPS, 4 Glonass, 4 Beidou and 4 Galileo satellites give the 18 bar values. The
            // message is built after WaitFor returns, so a failure shows the sky plot as it last
            // was.
            Assert.True(host.WaitFor(() => Snrs() == "27 28 31 32 33 34 35 37 38 39 40 40 41 42 43 44 45 46"
                && Systems() == "GPS 2 5 12 15 24 29, Glonass 65 72 81 88, Beidou 6 14 21 37, Galileo 3 11 25 33"), Systems());

            // The close button is on the main page, so the test goes back there before tapping it.
            host.Run("page 0");
            host.Run("tap btnOpen");
            // Closing the port empties both plots.
            Assert.True(host.WaitFor(() => signal.Series.Count == 0 && sky.Series.Count == 0));
        }

        [Fact]
        public void SleepStopsTheOutputAndWakeUpResumesIt()
        {
            OpenUsb();
            // The sleep command must be sent exactly once.
            host.Run("tap btnSleep");
            Assert.Equal(1, Count(getSleepCommand()));
            // The count is taken 300 ms after the tap and must then stay the same for a further
            // second.
            host.Run("wait 300");
            long asleep = Main.CountNmea;
            host.Run("wait 1000");
            Assert.Equal(asleep, Main.CountNmea);

            // Waking up must bring new NMEA lines past the count taken while asleep.
            host.Run("tap btnwakeUp");
            Assert.True(host.WaitFor(() => Main.CountNmea > asleep));
        }

        [Theory]
        [InlineData("btnResetToDefault", "Reset to default")]
        [InlineData("btnSaveConfiguration", "Save the current configuration")]
        public void ResetAndSaveAskAndSendOnlyOnYes(string button, string title)
        {
            OpenUsb();
            // The command bytes this theory case expects to see sent.
            byte[] command = button == "btnResetToDefault"
                ? Configuration_CFG.getReverToDefaultConfigurationCommand() : Configuration_CFG.getSaveCurrentConfigurationCommand();
            host.Run("tap " + button);
            string dialog = null;
            Assert.True(host.WaitFor(() => (dialog = host.Run("show")).StartsWith("Dialog: " + title)), dialog);
            // The dialog must offer both YES and NO.
            Assert.Contains("[YES] [NO]", dialog);
            // Answering NO closes the dialog, returns to the main page and sends nothing.
            host.Run("button NO");
            Assert.StartsWith("Page 0", host.Run("show"));
            Assert.Equal(0, Count(command));

            host.Run("tap " + button);
            Assert.True(host.WaitFor(() => host.Run("show").StartsWith("Dialog: " + title)));
            // Answering YES sends the command exactly once.
            host.Run("button YES");
            Assert.Equal(1, Count(command));
        }
    }
}
