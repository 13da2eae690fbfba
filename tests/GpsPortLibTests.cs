/*
 * Checks GpsPortLib two ways. A data-driven theory rebuilds every UBX command the library exposes
 * from its class, id and payload, and compares it byte for byte. A port test links two
 * pseudo-terminals with socat, so the library configures, reads and writes one end while the test
 * plays the receiver on the other. Commands gathers part of its rows by reflection over the nested
 * types of GpsPortCommands, so a new enable or disable member becomes a row by itself but needs an
 * entry in the id table. Both tests build their expected frames with NmeaParserTests.UbxFrame.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using GpsPortLib;
using Xunit;
using static GpsPortLib.GpsPortCommands;

namespace Tests
{
    public class GpsPortLibTests
    {
        /// <summary>
        /// Each row holds a label, the library's frame, the expected class and id, and the payload
        /// as hex; the spaces in the hex are only for reading.
        /// </summary>
        public static IEnumerable<object[]> Commands()
        {
            var rows = new List<object[]>
            {
                new object[] { "sleep", getSleepCommand(), 0x02, 0x41, "00000000 02000000" },
                new object[] { "1 Hz", getSetGz1(), 0x06, 0x08, "E803 0100 0100" },
                new object[] { "2 Hz", getSetGz2(), 0x06, 0x08, "F401 0100 0100" },
                new object[] { "5 Hz", getSetGz5(), 0x06, 0x08, "C800 0100 0100" },
                new object[] { "10 Hz", getSetGz10(), 0x06, 0x08, "6400 0100 0100" },
                new object[] { "revert", Configuration_CFG.getReverToDefaultConfigurationCommand(), 0x06, 0x09, "FFFF0000 00000000 FFFF0000 17" },
                new object[] { "save", Configuration_CFG.getSaveCurrentConfigurationCommand(), 0x06, 0x09, "00000000 FFFF0000 00000000 17" },
                new object[] { "GNSS poll", CFG_GNSS.GetGnssCfg(), 0x06, 0x3E, "" },
                new object[] { "version poll", MON_VER.GetVersion(), 0x0A, 0x04, "" },
            };
            var bauds = new Dictionary<int, byte[]> { [9600] = getSetBoundRate9600(), [19200] = getSetBoundRate19200(),
                [38400] = getSetBoundRate38400(), [57600] = getSetBoundRate57600(), [115200] = getSetBoundRate115200() };
            // The baud is spliced into the payload as BitConverter bytes, which are little-endian
            // on little-endian hosts: 9600 gives 80250000.
            foreach (var baud in bauds)
                rows.Add(new object[] { "baud " + baud.Key, baud.Value, 0x06, 0x00,
                    "01000000 D0080000 " + Convert.ToHexString(BitConverter.GetBytes(baud.Key)) + " 07000300 00000000" });
            // CFG-MSG rows: the member's name gives the message and on or off, the table its class and id.
            var ids = new Dictionary<string, string> { ["gga"] = "F000", ["gll"] = "F001", ["gsa"] = "F002", ["gsv"] = "F003",
                ["rmc"] = "F004", ["vtg"] = "F005", ["grs"] = "F006", ["gst"] = "F007", ["zda"] = "F008", ["gbs"] = "F009",
                ["dtm"] = "F00A", ["gns"] = "F00D", ["vlw"] = "F00F", ["pubx00"] = "F100", ["pubx01"] = "F101", ["pubx03"] = "F103",
                ["pubx04"] = "F104", ["pubx05"] = "F105", ["pubx06"] = "F106", ["esfmeas"] = "1002", ["esfstatus"] = "1010",
                ["rxmrawx"] = "0215", ["rxmsfrbx"] = "0213", ["navpvt"] = "0107", ["navposllh"] = "0102", ["navatt"] = "0105" };
            foreach (Type type in typeof(GpsPortCommands).GetNestedTypes())
                foreach (MemberInfo member in type.GetMembers(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    string name = member.Name.ToLower();    // e.g. enablegxgga, getdisableesfmeas
                    // Skips members that are not enable or disable commands. It also skips the
                    // get_ accessors that GetMembers lists beside each property, so a property
                    // yields one row, not two.
                    if (!name.Contains("able") || name.StartsWith("get_"))
                        continue;
                    object frame = member is PropertyInfo p ? p.GetValue(null) : ((MethodInfo)member).Invoke(null, null);
                    // "disable" does not contain "enable", so only enable members get rate 01.
                    string rate = name.Contains("enable") ? "01" : "00";
                    // The text after "able", with "gx" removed, keys the id table: enablegxgga
                    // gives gga, so the payload is F000 plus rate 01, F00001. A name missing from
                    // the table throws KeyNotFoundException and fails the whole theory.
                    rows.Add(new object[] { member.Name, frame, 0x06, 0x01, ids[name.Substring(name.IndexOf("able") + 4).Replace("gx", "")] + rate });
                }
            // Nine fixed rows, five baud rows, and one enable and one disable member per id;
            // adding or losing a member changes the count.
            Assert.Equal(9 + 5 + 2 * ids.Count, rows.Count);
            return rows;
        }

        [Theory]
        [MemberData(nameof(Commands))]
        public void CommandIsTheWholeUbxFrame(string name, byte[] frame, int msgClass, int msgId, string payloadHex)
        {
            // Convert.FromHexString accepts only hex digits, so the spaces go first; an empty
            // string gives the empty payload the two polls expect.
            byte[] payload = Convert.FromHexString(payloadHex.Replace(" ", ""));
            // The row's label is the failure message.
            Assert.True(NmeaParserTests.UbxFrame(msgClass, msgId, payload).SequenceEqual(frame), name);
        }

        [Fact]
        public void PortConfiguresReceivesNmeaAndUbxAndSendsCommands()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            string app = Path.Combine(dir, "app"), receiver = Path.Combine(dir, "receiver");
            // socat links two raw pseudo-terminals without echo at the paths app and receiver.
            using var socat = Process.Start(new ProcessStartInfo("socat",
                $"pty,raw,echo=0,link={app} pty,raw,echo=0,link={receiver}") { RedirectStandardError = true });
            try
            {
                // Waits up to five seconds, in 100 ms steps, for socat to create both links.
                for (int i = 0; i < 50 && !(File.Exists(app) && File.Exists(receiver)); i++)
                    Thread.Sleep(100);
                // A port path that does not exist must fail with UartPortException rather than
                // return false.
                Assert.Throws<UartPortException>(() => new GpsPort(Path.Combine(dir, "none")).OpenAndConfigurePort(BaudRateSpeed.Baud9600, HzSpeed.Hz1));

                var port = new GpsPort(app);
                var nmea = new List<string>();
                var ubx = new List<byte[]>();
                port.DataReceivedNmea += (s, e) => { lock (nmea) nmea.Add(e.Text); };
                port.DataReceivedUbx += (s, e) => { lock (ubx) ubx.Add(e.Data); };
                Assert.True(port.OpenAndConfigurePort(BaudRateSpeed.Baud38400, HzSpeed.Hz5));
                // A buffer size of one keeps the FileStream from holding back bytes.
                using var device = new FileStream(receiver, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                // Configuring sends the rate command before the baud command, and the expectation
                // depends on that order.
                byte[] expected = getSetGz5().Concat(getSetBoundRate38400()).ToArray();
                Assert.Equal(expected, Read(device, expected.Length));

                string gga = NmeaParserTests.Sentence("GNGGA,092725.00,4717.11399,N,00833.91590,E,1,08,1.01,499.6,M,48.0,M,,") + "\r\n";
                byte[] pvt = NmeaParserTests.UbxFrame(0x01, 0x07, new byte[92]);
                byte[] badFrame = pvt.ToArray();
                badFrame[^1] ^= 0xFF;
                // The input starts with a NUL and junk text. Then comes a GGA with a 0 inserted
                // before its checksum, so the checksum fails, and the PVT frame with its last
                // checksum byte flipped. Only the second GGA, the good frame and the last GGA are
                // valid.
                byte[] input = Encoding.ASCII.GetBytes("\0junk" + gga.Replace("*", "0*")).Concat(badFrame)
                    .Concat(Encoding.ASCII.GetBytes(gga)).Concat(pvt).Concat(Encoding.ASCII.GetBytes(gga)).ToArray();
                device.Write(input);
                device.Flush();
                // Waits up to five seconds for two sentences and one frame.
                for (int i = 0; i < 50 && (nmea.Count < 2 || ubx.Count < 1); i++)
                    Thread.Sleep(100);
                // Only the two valid sentences arrive, each with its CR LF, and only the one valid
                // frame.
                Assert.Equal(new[] { gga, gga }, nmea);
                Assert.Equal(pvt, Assert.Single(ubx));

                port.SendCommand(MON_VER.GetVersion());
                // The MON-VER poll has no payload, so its frame is six header bytes plus two
                // checksum bytes: B5 62 0A 04 00 00 0E 34.
                Assert.Equal(MON_VER.GetVersion(), Read(device, 8));
                port.ClosePort();
            }
            finally
            {
                // Runs even when an assertion failed, so socat and the temp folder are removed
                // either way.
                socat.Kill();
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Waits at most five seconds for count bytes and fails with "nothing received" otherwise;
        /// the buffer holds exactly count bytes.
        /// </summary>
        private static byte[] Read(Stream stream, int count)
        {
            byte[] data = new byte[count];
            Assert.True(stream.ReadAtLeastAsync(data, count).AsTask().Wait(5000), "nothing received");
            return data;
        }
    }
}
