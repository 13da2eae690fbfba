using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.Views;
using Android.Widget;
using AndroidHost;
using GpsChipConfigurator;
using ModuleOsmMap;
using Osmdroid.Views;
using Xunit;
using static GpsPortLib.GpsPortCommands;

namespace Tests
{
    /// <summary>Configuring the receiver, the other links, About, logs and preferences, driven as a user would.</summary>
    [Collection("Host")]
    public class AppConfigurationTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own data directory and
        /// host, and the directory is deleted in Dispose.
        /// </summary>
        readonly string data = Directory.CreateTempSubdirectory("appconfig-").FullName;
        Host host;

        public AppConfigurationTests()
        {
            // A host stands for a new app process, but the app's statics outlive it in this one: the
            // Bluetooth dialog's singleton (made once, bound to its first activity) is dropped.
            typeof(BluetoothDialog).GetField("_dialogFragment", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // The console writer is TextWriter.Null, so the host's own output is discarded during
            // tests.
            host = Host.Start(data, TextWriter.Null);
        }

        public void Dispose()
        {
            // The host is disposed before its data directory is deleted.
            host.Dispose();
            Directory.Delete(data, true);
        }

        /// <summary>
        /// Page 0 of the main activity's fragment adapter is the main fragment, and it is read on
        /// the UI thread through host.Ui.
        /// </summary>
        FragmentMain Main => host.Ui(() => (FragmentMain)((MainActivity)host.Activity).fragmentAdapter.GetItem(0));

        /// <summary>
        /// A command succeeds only when host.Run returns an empty string, so any other reply fails
        /// the test at that command.
        /// </summary>
        void Do(params string[] commands)
        {
            foreach (var command in commands)
                Assert.Equal("", host.Run(command));
        }

        /// <summary>
        /// Until fails the test if the condition is still false when host.WaitFor's limit of 10000
        /// runs out.
        /// </summary>
        void Until(Func<bool> condition) => Assert.True(host.WaitFor(condition, 10000));

        bool Shown(string id) => host.Find<View>(id) != null;

        string Text(string id) => host.Find<TextView>(id).Text;

        /// <summary>
        /// Each row view is built freshly from the adapter, with a null view to reuse, on the UI
        /// thread. The lookup works for a ListView and otherwise casts the view to a Spinner.
        /// </summary>
        View[] Rows(string id) => host.Ui(() =>
        {
            var list = host.Find<AdapterView>(id);
            IAdapter adapter = list is ListView l ? l.Adapter : ((Spinner)list).Adapter;
            return Enumerable.Range(0, list.Count).Select(i => adapter.GetView(i, null, list)).ToArray();
        });

        /// <summary>
        /// Every row must be a CheckBox, or the cast throws.
        /// </summary>
        bool[] Checks(string id) => Rows(id).Select(r => ((CheckBox)r).Checked).ToArray();

        /// <summary>Opens the chosen port (the USB receiver unless another is chosen) and waits until the MON-VER and CFG-GNSS polls are answered.</summary>
        void Open()
        {
            Do("tap btnOpen");
            // Open only returns once the main fragment holds both the MON-VER and the CFG-GNSS
            // answers.
            Until(() => Main.MonVer != null && Main.GnssConfig != null);
        }

        /// <summary>Chooses the UART device in the port list once it is listed.</summary>
        void SelectUart()
        {
            string[] ports = null;
            // ports is assigned inside the condition, so the index below is taken from the same
            // list in which the UART path was last seen.
            Until(() => (ports = Rows("spinnersSerialSelection").Select(r => ((TextView)r).Text).ToArray()).Contains(host.Uart.AppSidePath));
            Do($"select spinnersSerialSelection {Array.IndexOf(ports, host.Uart.AppSidePath)}");
        }

        /// <summary>
        /// The mark is the count of ReceivedFrames taken before an action, so this returns only the
        /// frames that action caused.
        /// </summary>
        byte[][] SentSince(int mark) => host.Receiver.ReceivedFrames.Skip(mark).ToArray();

        /// <summary>What the receiver sends from now on, one chunk a reply or navigation epoch.</summary>
        List<byte[]> Output()
        {
            var output = new List<byte[]>();
            // The handler is never removed, and the list is locked here and in every reader
            // because the receiver raises Output apart from the test's own code.
            host.Receiver.Output += d => { lock (output) output.Add(d); };
            return output;
        }

        /// <summary>A UBX frame with its checksum.</summary>
        static byte[] Ubx(byte cls, byte id, params byte[] payload)
        {
            // The frame is built with two zero bytes at the end, and the loop fills them with the
            // 8-bit Fletcher sum of class, id, length and payload. For example, class 06 and id 3E
            // with an empty payload give the checksum 44 D2.
            var frame = new byte[] { 0xB5, 0x62, cls, id, (byte)payload.Length, (byte)(payload.Length >> 8) }.Concat(payload).Concat(new byte[2]).ToArray();
            for (int i = 2; i < frame.Length - 2; i++)
            {
                frame[^2] += frame[i];
                frame[^1] += frame[^2];
            }
            return frame;
        }

        /// <summary>
        /// This matches the sync bytes with the class and id anywhere in a chunk, since one chunk
        /// can hold several messages.
        /// </summary>
        static bool HasUbx(byte[] chunk, byte cls, byte id) => chunk.AsSpan().IndexOf(new byte[] { 0xB5, 0x62, cls, id }) >= 0;

        [Fact]
        public void NmeaDialogShowsArrivingSentencesCancelRestoresAndOkSendsOneCfgMsgEachThenSave()
        {
            Open();
            Until(() => Main.CountNmea > 28); // two whole epochs
            Do("tap btnNmeaConfiguration");
            Until(() => Shown("ListBoxCategories"));
            // DTM GBS GGA GLL GNS GRS GSA GST GSV RMC VLW VTG ZDA PUBX: the receiver sends GGA, GLL, GSA, GSV, RMC, VTG and ZDA.
            var arriving = new[] { false, false, true, true, false, false, true, false, true, true, false, true, true, false };
            // The dialog's initial checks must mirror exactly the sentence types already arriving,
            // in the list's fixed order.
            Assert.Equal(arriving, Checks("ListBoxCategories"));
            Do("tap ListBoxCategories 0", "tap CheckBoxCheckAll");
            Assert.All(Checks("ListBoxCategories"), Assert.True);
            // Cancel must throw away the check-all change, which the reopened dialog confirms by
            // showing the arriving set again.
            Do("button Cancel");
            Until(() => !Shown("ListBoxCategories"));

            Do("tap btnNmeaConfiguration");
            Until(() => Shown("ListBoxCategories"));
            Assert.Equal(arriving, Checks("ListBoxCategories"));
            Assert.False(host.Find<CheckBox>("CheckBoxCheckAll").Checked);
            // Turning on Remain config is what makes OK end with the save command.
            Do("tap ListBoxCategories 0", "tap ListBoxCategories 2", "tap CheckBoxRemainConfig"); // DTM on, GGA off
            var output = Output();
            int mark = host.Receiver.ReceivedFrames.Count;
            Do("button OK");
            var save = Configuration_CFG.getSaveCurrentConfigurationCommand();
            Until(() => SentSince(mark).Any(f => f.SequenceEqual(save)));
            var sent = SentSince(mark);
            Assert.Equal(save, sent[^1]);
            var msgs = sent[..^1];
            // 13 sentence types and the six PUBX messages, each once.
            Assert.Equal(19, msgs.Length);
            Assert.All(msgs, f => Assert.Equal(new byte[] { 0x06, 0x01 }, f[2..4]));
            Assert.Equal(19, msgs.Select(f => f[6] << 8 | f[7]).Distinct().Count());
            Assert.Contains(msgs, f => f.SequenceEqual(NMEA.enableGxDTM));
            Assert.Contains(msgs, f => f.SequenceEqual(NMEA.disableGxGGA));

            byte[] epoch = null;
            // The first epoch that carries DTM must already lack GGA, which shows the receiver
            // applied both changes together.
            Until(() => { lock (output) return (epoch = output.FirstOrDefault(d => Encoding.ASCII.GetString(d).Contains("DTM,"))) != null; });
            Assert.DoesNotContain("GGA,", Encoding.ASCII.GetString(epoch));
        }

        [Fact]
        public void UbxDialogShowsArrivingMessagesCancelRestoresAndOkSendsEsfRxmNav()
        {
            var pvt = NAV_PVT.getEnableNAVPVT(); // the receiver was set to send NAV-PVT before
            // The enable command is fed straight to the receiver before the app connects, so PVT's
            // check has to come from what actually arrives.
            host.Receiver.Input(pvt, 0, pvt.Length);
            Open();
            Until(() => Main.CountNmea > 28);
            Do("tap btnUbxConfiguration");
            Until(() => Shown("listViewDialogUbxNAV"));
            Assert.Equal(new[] { false, false }, Checks("listViewDialogUbxESF"));
            Assert.Equal(new[] { false, false, true }, Checks("listViewDialogUbxNAV")); // ATT POSLLH PVT
            Assert.Equal(new[] { false, false }, Checks("listViewDialogUbxRXM"));
            Do("tap checkBoxAllUbx");
            Assert.All(Checks("listViewDialogUbxESF").Concat(Checks("listViewDialogUbxNAV")).Concat(Checks("listViewDialogUbxRXM")), Assert.True);
            Do("button Cancel");
            Until(() => !Shown("listViewDialogUbxNAV"));

            Do("tap btnUbxConfiguration");
            Until(() => Shown("listViewDialogUbxNAV"));
            Assert.Equal(new[] { false, false, true }, Checks("listViewDialogUbxNAV"));
            Assert.Equal(new[] { false, false }, Checks("listViewDialogUbxRXM"));
            Do("tap listViewDialogUbxRXM 0", "tap listViewDialogUbxNAV 2"); // RAWX on, PVT off
            var output = Output();
            int mark = host.Receiver.ReceivedFrames.Count;
            Do("button OK");
            // At least seven frames are awaited, and the exact-sequence comparison below then also
            // fixes their order and shows that no save command follows.
            Until(() => SentSince(mark).Length >= 7);
            Assert.Equal(new[]
            {
                ESF_MEAS.getDisableESFMEAS(), ESF_STATUS.getDisableESFSTATUS(), RXM_RAWX.getEnableRXMRAWX(), RXM_SFRBX.getDisableRXMSFRBX(),
                NAV_ATT.getDisableNAVATT(), NAV_POSLLH.getDisableNAVPOSLLH(), NAV_PVT.getDisableNAVPVT(),
            }, SentSince(mark)); // no save: Remain config is off

            byte[] epoch = null;
            // 02 15 is RXM-RAWX and 01 07 is NAV-PVT, so the first epoch with RAWX must already
            // have no PVT.
            Until(() => { lock (output) return (epoch = output.FirstOrDefault(d => HasUbx(d, 0x02, 0x15))) != null; });
            Assert.False(HasUbx(epoch, 0x01, 0x07));
        }

        [Fact]
        public void GnssDialogShowsTheReceiversAnswersAndSetSendsTheEditedCfgGnss()
        {
            Open();
            // BeiDou turned off from elsewhere: the list shows the answer to the dialog's own poll.
            var beidouOff = Ubx(0x06, 0x3E, 0, 32, 32, 1, 3, 8, 16, 0, 0, 0, 1, 1);
            host.Receiver.Input(beidouOff, 0, beidouOff.Length);
            Do("tap btnConfigure");
            Until(() => Shown("listViewGnssCfg") && Checks("listViewGnssCfg").SequenceEqual(new[] { true, true, true, false, false, true, true }));
            Assert.Equal(new[] { "GPS", "SBAS", "Galileo", "BeiDou", "IMES", "QZSS", "GLONASS" }, Rows("listViewGnssCfg").Select(r => ((TextView)r).Text));

            // The adapter's reference is kept so the test can detect when the list is rebuilt from
            // the next answer.
            var shown = host.Ui(() => host.Find<ListView>("listViewGnssCfg").Adapter);
            int mark = host.Receiver.ReceivedFrames.Count;
            Do("tap listViewGnssCfg 6", "tap button_setUBXCfgGnss"); // GLONASS off
            Until(() => SentSince(mark).Length >= 2);
            var set = SentSince(mark)[0];
            // The length is 60 bytes, made of a 4-byte header and seven 8-byte blocks.
            Assert.Equal(new byte[] { 0xB5, 0x62, 0x06, 0x3E, 60, 0 }, set[..6]);
            // Byte 14 + 8i of the frame is the low flags byte of block i: 6 header bytes, 4
            // payload header bytes, then 4 bytes into the block. Its bit 0 is the enable bit.
            Assert.Equal(new[] { true, true, true, false, false, true, false }, Enumerable.Range(0, 7).Select(i => (set[14 + 8 * i] & 1) != 0));
            // The checksum is recomputed over the sent payload with the local Ubx helper and
            // compared with the frame's last two bytes.
            Assert.Equal(Ubx(0x06, 0x3E, set[6..^2])[^2..], set[^2..]); // checksum
            // Set must be followed by a fresh CFG-GNSS poll.
            Assert.Equal(CFG_GNSS.GetGnssCfg(), SentSince(mark)[1]);
            Until(() => host.Find<ListView>("listViewGnssCfg").Adapter != shown); // the answer to the re-poll
            Assert.Equal(new[] { true, true, true, false, false, true, false }, Checks("listViewGnssCfg"));
        }

        [Fact]
        public void GnssSetBeforeTheReceiverHasAnsweredDoesNothing()
        {
            var sent = new List<byte[]>();
            // The dialog is shown with no receiver answer at all, and its send callback only
            // collects frames, so any send would show up in sent.
            host.Ui(() => ConfigureDialog.NewInstance(null, sent.Add).Show(host.Activity.FragmentManager, "dialogConfig"));
            Until(() => Shown("button_setUBXCfgGnss"));
            Do("tap button_setUBXCfgGnss");
            Assert.Empty(sent);
            Assert.True(Shown("button_setUBXCfgGnss"));
        }

        [Fact]
        public void UartDeviceGivesTheSameDataFlowThroughGpsPort()
        {
            Assert.NotNull(host.Uart);
            SelectUart();
            Do("select spinnersSpeed 2", "select spinnersHz 1");
            Open();
            Until(() => Main.CountNmea > 14 && Main.CountUbx > 2);
            Assert.Equal(38400, host.Receiver.BaudRate);
            Assert.Contains(host.Receiver.ReceivedFrames, f => f.SequenceEqual(getSetGz2()));
            Assert.True(host.Find<Button>("btnNmeaConfiguration").Enabled);
        }

        [Fact]
        public void BluetoothConnectsToTheBondedReceiverAndAfterDisconnectCommandsReachUsb()
        {
            Do("tap btnBluetooth");
            Until(() => Shown("listGekoppeld"));
            Assert.Equal(new[] { "u-blox receiver" }, Rows("listGekoppeld").Select(r => ((TextView)r).Text));
            Do("tap listGekoppeld 0");
            Until(() => Main.MonVer != null && Main.GnssConfig != null && Main.CountNmea > 14);
            Assert.Contains("Connected successfully!", host.Toasts);
            Do("button Close");
            Until(() => host.Find<Button>("btnNmeaConfiguration").Enabled);
            // MON-VER polls over Bluetooth are counted first, so the reopen over USB can be
            // checked for sending more.
            int polls = host.Receiver.ReceivedFrames.Count(f => f.SequenceEqual(MON_VER.GetVersion()));
            Assert.True(polls > 0);

            Do("tap btnBluetooth");
            Until(() => Shown("btnDisconnect") && host.Find<Button>("btnDisconnect").Enabled);
            Do("tap btnDisconnect", "button Close");
            // A count of zero NMEA sentences shows the disconnect reset the main page.
            Until(() => !host.Find<Button>("btnNmeaConfiguration").Enabled && Main.CountNmea == 0);

            Open(); // over USB, through SendDataToDevice, which also calls the Bluetooth dialog
            // The count must have grown after the reopen over USB.
            Assert.True(host.Receiver.ReceivedFrames.Count(f => f.SequenceEqual(MON_VER.GetVersion())) > polls);
        }

        [Fact]
        public void DiscoveryFindsTheSecondReceiverPairingMovesItToThePairedListAndItGivesData()
        {
            Do("tap btnBluetooth");
            Until(() => Shown("btnDiscover"));
            Do("tap btnDiscover");
            Until(() => Text("btnDiscover") == "Restart Discovery");
            Assert.Equal(new[] { "u-blox receiver 2" }, Rows("listView1").Select(r => ((TextView)r).Text)); // the bonded one is left out
            Do("tap listView1 0");
            Until(() => Rows("listGekoppeld").Length == 2);
            Assert.Equal(new[] { "u-blox receiver", "u-blox receiver 2" }, Rows("listGekoppeld").Select(r => ((TextView)r).Text));
            Assert.Empty(Rows("listView1"));
            // Pairing must leave exactly these two toasts last.
            Assert.Equal(new[] { "Bonding with u-blox receiver 2", "Coupled with u-blox receiver 2" }, host.Toasts.TakeLast(2));
            Do("tap listGekoppeld 1");
            Until(() => Main.MonVer != null && Main.CountNmea > 14);
            Assert.Contains("Connected successfully!", host.Toasts);
        }

        [Fact]
        public void AboutShowsTheReceiversVersionsAndTheAppVersion()
        {
            Open();
            Do("menu About");
            Until(() => Shown("textView_hw"));
            Assert.Equal("00080000", Text("textView_hw"));
            Assert.Equal("ROM CORE 3.01 (107888)", Text("textView_sw"));
            Assert.Equal("FWVER=SPG 3.01\nPROTVER=18.00\nGPS;GLO;GAL;BDS\nSBAS;IMES;QZSS\n", Text("textView_ext"));
            Assert.Equal("1.0", Text("textViewVersionName"));
        }

        [Fact]
        public void LogsHoldEverySentenceAndFrameReceivedOnceLoggingIsTurnedOff()
        {
            // Each menu entry toggles its log, so the same pair at the end turns logging off
            // again, after a pause for the last data.
            Do("menu NMEA log", "menu UBX log");
            Open();
            Until(() => Main.CountNmea > 28);
            Do("tap btnSleep"); // the receiver falls silent
            Until(() => host.Receiver.ReceivedFrames.Any(f => f.SequenceEqual(getSleepCommand())));
            Do("wait 500", "menu NMEA log", "menu UBX log");

            string files = host.Activity.FilesDir.AbsolutePath;
            var nmea = File.ReadAllLines(Directory.GetFiles(files, "NMEA_*.txt").Single());
            // The log holds one line for each sentence the page counted.
            Assert.Equal(Main.CountNmea, nmea.Length);
            Assert.All(nmea, line => Assert.Matches(@"^\$[A-Z]{5},.*\*[0-9A-F]{2}$", line));
            var ubx = File.ReadAllBytes(Directory.GetFiles(files, "UBX_*.ubx").Single());
            var classes = new List<int>();
            // The walk steps by 8 bytes of framing plus the little-endian payload length, so a gap
            // or stray byte would break the sync check.
            for (int i = 0; i < ubx.Length; i += 8 + (ubx[i + 4] | ubx[i + 5] << 8))
            {
                Assert.Equal(new byte[] { 0xB5, 0x62 }, ubx[i..(i + 2)]);
                classes.Add(ubx[i + 2] << 8 | ubx[i + 3]);
            }
            Assert.Equal(Main.CountUbx, classes.Count);
            Assert.Contains(0x0A04, classes); // MON-VER
            Assert.Contains(0x063E, classes); // CFG-GNSS
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)] // through GpsPort, whose reader thread the exceptions reached
        public void LogFilesThatCannotBeWrittenStopNoParsing(bool uart)
        {
            if (uart)
                SelectUart();
            Do("menu NMEA log", "menu UBX log");
            // With a directory at each log path, every write of either log throws.
            Directory.CreateDirectory(Main.LogNameNmea); // each write of either log throws
            Directory.CreateDirectory(Main.LogNameUBX);
            var output = Output();
            Open(); // the MON-VER reply alone fills the UBX log's batch
            Until(() => Main.CountNmea > 28); // and two epochs the NMEA log's
            Do("tap btnSleep", "wait 1500");
            string epoch;
            // The last chunk starting with '$' is the receiver's final NMEA epoch. The view's text
            // must end with it, which shows parsing went on despite the failing logs, and carriage
            // returns are ignored on both sides.
            lock (output) epoch = Encoding.ASCII.GetString(output.Last(chunk => chunk[0] == '$'));
            Assert.EndsWith(epoch.Replace("\r", ""), host.Ui(() => host.Find<TextView>("allNMEAtv").Text).Replace("\r", ""));
        }

        [Fact]
        public void PreferencesAreSavedAndTheMapPageUsesThemAtTheNextStart()
        {
            string maps = Directory.CreateDirectory(Path.Combine(data, "maps")).FullName;
            // The map file only has to exist at the path that the preferences point to.
            MapTests.WriteMapFile(Path.Combine(maps, "area.map"));
            Assert.IsNotType<MapsForgeTileProvider>(host.Find<MapView>("mapview").TileProvider);
            Do("menu Preferences");
            Until(() => Shown("checkBoxOfflineMap"));
            Do("tap checkBoxOfflineMap", "type editTextMapPath " + maps, "button OK");

            host.Dispose();
            // The new host reuses the same data directory, so only saved preferences can explain
            // the MapsForge provider.
            host = Host.Start(data, TextWriter.Null);
            Assert.IsType<MapsForgeTileProvider>(host.Find<MapView>("mapview").TileProvider);
            Do("menu Preferences");
            Until(() => Shown("checkBoxOfflineMap"));
            Assert.True(host.Find<CheckBox>("checkBoxOfflineMap").Checked);
            Assert.Equal(maps, Text("editTextMapPath"));
        }
    }
}
