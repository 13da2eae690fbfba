/*
 * Tests the NmeaParser library. NMEA sentences and UBX frames must parse to the class of their
 * type, fields and empty fields must read as expected, and the stream devices must raise only
 * valid messages. Sentence and UbxFrame build checksummed input and are also used by the
 * GpsPortLib and port tests, so a change in them changes those expectations too. Devices are
 * opened over an empty MemoryStream and fed through ParseSynced, and their MessageReceived
 * handlers collect what is raised.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NmeaParser;
using NmeaParser.Nmea;
using NmeaParser.Nmea.Gps;
using NmeaParser.Ubx;
using Xunit;

namespace Tests
{
    public class NmeaParserTests
    {
        /// <summary>"$body*hh" with the body's checksum.</summary>
        internal static string Sentence(string body)
        {
            // The checksum is the XOR of every body character, without $ and *, as two upper-case
            // hex digits: body "A" gives $A*41.
            return "$" + body + "*" + body.Aggregate(0, (sum, c) => sum ^ c).ToString("X2");
        }

        /// <summary>A UBX frame with its Fletcher checksum over class to payload.</summary>
        internal static byte[] UbxFrame(int msgClass, int msgId, params byte[] payload)
        {
            // Sync bytes B5 62, then class, id and the payload length, low byte first.
            var frame = new List<byte> { 0xB5, 0x62, (byte)msgClass, (byte)msgId, (byte)payload.Length, (byte)(payload.Length >> 8) };
            frame.AddRange(payload);
            int a = 0, b = 0;
            // Skip(2) leaves out the sync bytes. For MON-VER with no payload, the sums over 0A 04
            // 00 00 end at a = 0E and b = 34.
            foreach (byte x in frame.Skip(2)) { a = (a + x) & 0xFF; b = (b + a) & 0xFF; }
            frame.Add((byte)a);
            frame.Add((byte)b);
            return frame.ToArray();
        }

        private static byte[] Text(string text, int length)
        {
            // Builds a zero-padded ASCII field of fixed length, as MON-VER uses; text longer than
            // length makes CopyTo throw.
            byte[] field = new byte[length];
            Encoding.ASCII.GetBytes(text).CopyTo(field, 0);
            return field;
        }

        /// <summary>
        /// Any talker prefix maps to the class of the three-letter type, PUBX maps to its own
        /// class, and TXT falls to the base class. MessageType is the first field, and ToString
        /// gives back the sentence without CR LF.
        /// </summary>
        [Theory]
        [InlineData("GNRMC", typeof(Gprmc))]
        [InlineData("GPGGA", typeof(Gpgga))]
        [InlineData("GBGSA", typeof(Gpgsa))]
        [InlineData("GLGSV", typeof(Gpgsv))]
        [InlineData("GAGST", typeof(Gpgst))]
        [InlineData("GNGLL", typeof(Gpgll))]
        [InlineData("GNGRS", typeof(GxGRS))]
        [InlineData("GNGNS", typeof(GxGNS))]
        [InlineData("GPDTM", typeof(GxDTM))]
        [InlineData("GNGBS", typeof(GxGBS))]
        [InlineData("GNVTG", typeof(GxVTG))]
        [InlineData("GNZDA", typeof(GxZDA))]
        [InlineData("GNVLW", typeof(GxVLW))]
        [InlineData("PUBX,00", typeof(PUBX))]
        [InlineData("GPTXT,01,01,02,ANTSTATUS=OK", typeof(NmeaMessage))]
        public void SentenceOfAnyTalkerParsesToTheClassOfItsType(string body, Type type)
        {
            NmeaMessage message = NmeaMessage.Parse(Sentence(body) + "\r\n");
            Assert.Equal(type, message.GetType());
            Assert.Equal(body.Split(',')[0], message.MessageType);
            Assert.Equal(Sentence(body), message.ToString());
        }

        [Fact]
        public void FieldsParseAndEmptyFieldsGiveNaN()
        {
            var rmc = (Gprmc)NmeaMessage.Parse(Sentence("GNRMC,083559.50,A,4717.11437,N,00833.91522,W,0.004,77.52,091202,,,A"));
            Assert.True(rmc.Active);
            // 4717.11437 is 47° 17.11437', so 47 + 17.11437 / 60 = 47.2852395; W makes the
            // longitude negative, 8 + 33.91522 / 60 giving -8.5652537.
            Assert.Equal(47.2852395, rmc.Latitude, 6);
            Assert.Equal(-8.5652537, rmc.Longitude, 6);
            Assert.Equal(0.004, rmc.Speed);
            Assert.Equal(77.52, rmc.Course);
            // The time keeps its hundredths, .50 becoming 500 ms, and the date field is day,
            // month, two-digit year.
            Assert.Equal(new DateTime(2002, 12, 9, 8, 35, 59, 500, DateTimeKind.Utc), rmc.FixTime);
            var voidRmc = (Gprmc)NmeaMessage.Parse(Sentence("GPRMC,083600.00,V,,,,,,,091202,,,N"));
            // Status V gives Active false, and the empty latitude and course read NaN.
            Assert.False(voidRmc.Active);
            Assert.True(double.IsNaN(voidRmc.Latitude) && double.IsNaN(voidRmc.Course));

            var gga = (Gpgga)NmeaMessage.Parse(Sentence("GNGGA,092725.00,4717.11399,N,00833.91590,E,1,08,1.01,499.6,M,48.0,M,,"));
            Assert.Equal((Gpgga.FixQuality.GpsFix, 8, 1.01, 499.6, 48.0), (gga.Quality, gga.NumberOfSatellites, gga.Hdop, gga.Altitude, gga.HeightOfGeoid));
            // With all fields empty, the quality is 0 and altitude, HDOP and geoid height read NaN
            // rather than 0.
            var noFix = (Gpgga)NmeaMessage.Parse(Sentence("GPGGA,,,,,,0,,,,,,,,"));
            Assert.Equal(0, (int)noFix.Quality);
            Assert.True(double.IsNaN(noFix.Altitude) && double.IsNaN(noFix.Hdop) && double.IsNaN(noFix.HeightOfGeoid));

            var gsa = (Gpgsa)NmeaMessage.Parse(Sentence("GNGSA,A,3,23,29,07,08,09,18,26,28,,,,,1.94,1.18,1.54,1"));
            // The three numbers before the last field are PDOP, HDOP and VDOP; the trailing field
            // is not taken as one of them.
            Assert.Equal((1.94, 1.18, 1.54), (gsa.Pdop, gsa.Hdop, gsa.Vdop));
        }

        [Fact]
        public void SatellitesTakeTheirSystemFromTalkerOrPrnRange()
        {
            var gsv = (Gpgsv)NmeaMessage.Parse(Sentence("GPGSV,3,2,10,05,40,100,30,33,10,200,,70,,,20,301,05,010,25"));
            Assert.Equal((3, 2), (gsv.TotalMessages, gsv.MessageNumber));
            // Each block of four fields is PRN, elevation, azimuth and SNR. System follows the PRN
            // range (5 GPS, 33 SBAS, 70 GLONASS, 301 Galileo), while SatelliteSystemGsv follows
            // the GP talker for all four.
            Assert.Equal(new[] { 5, 33, 70, 301 }, gsv.SVs.Select(s => s.PrnNumber));
            Assert.Equal(new[] { SatelliteSystem.Gps, SatelliteSystem.Sbas, SatelliteSystem.Glonass, SatelliteSystem.Galileo }, gsv.SVs.Select(s => s.System));
            Assert.All(gsv.SVs, s => Assert.Equal(SatelliteSystem.Gps, s.SatelliteSystemGsv));
            // NegativeElevation is the elevation negated, 40 becoming -40.
            Assert.Equal((-40, 100, 30), (gsv.SVs[0].NegativeElevation, gsv.SVs[0].Azimuth, gsv.SVs[0].SignalToNoiseRatio));
            // An empty SNR reads 0, while empty elevation and azimuth read NaN.
            Assert.Equal(0, gsv.SVs[1].SignalToNoiseRatio);
            Assert.True(double.IsNaN(gsv.SVs[2].Elevation) && double.IsNaN(gsv.SVs[2].Azimuth));

            // NMEA 4.10: a signal id closes the sentence; the talker gives the system.
            var ga = (Gpgsv)NmeaMessage.Parse(Sentence("GAGSV,1,1,01,03,30,120,35,7"));
            Assert.Equal((3, SatelliteSystem.Galileo, SatelliteSystem.Galileo), (ga.SVs.Single().PrnNumber, ga.SVs[0].System, ga.SVs[0].SatelliteSystemGsv));
        }

        [Fact]
        public void DeviceRaisesValidSentencesAndDropsABadChecksum()
        {
            // The stream is empty; data enters only through ParseSynced, and OpenAsync completes
            // at once.
            var device = new StreamDeviceNMEA(new MemoryStream());
            var received = new List<NmeaMessage>();
            device.MessageReceived += (s, e) => received.Add(e.Message);
            Assert.True(device.OpenAsync().IsCompletedSuccessfully);
            string good = Sentence("GNGGA,092725.00,4717.11399,N,00833.91590,E,1,08,1.01,499.6,M,48.0,M,,");
            // Changes a field but keeps the old checksum, so the checksum fails.
            string bad = good.Replace("4717", "4718");
            device.ParseSynced(good + "\r\n");
            device.ParseSynced(bad + "\r\n");
            // The device drops the bad sentence without raising anything, while Parse on the same
            // sentence throws ArgumentException.
            Assert.Equal(good, Assert.Single(received).ToString());
            Assert.Throws<ArgumentException>(() => NmeaMessage.Parse(bad));
        }

        [Theory]
        [InlineData(0x01, 0x07, typeof(NAVPVT))]
        [InlineData(0x01, 0x02, typeof(NAVPOSLLH))]
        [InlineData(0x01, 0x05, typeof(NAVATT))]
        [InlineData(0x10, 0x02, typeof(ESFMEAS))]
        [InlineData(0x10, 0x10, typeof(ESFSTATUS))]
        [InlineData(0x02, 0x15, typeof(RXMRAWX))]
        [InlineData(0x02, 0x13, typeof(RXMSFRBX))]
        [InlineData(0x05, 0x01, typeof(UbxMessage))]
        public void UbxFrameParsesToTheClassOfItsClassAndId(int msgClass, int msgId, Type type)
        {
            // A four-byte payload is enough for the type to be chosen from class and id alone; the
            // unknown pair 05 01 gives the base UbxMessage.
            Assert.Equal(type, UbxMessage.Parse(UbxFrame(msgClass, msgId, 1, 2, 3, 4)).GetType());
        }

        [Fact]
        public void DeviceDecodesMonVerAndCfgGnss()
        {
            var device = new StreamDeviceUBX(new MemoryStream());
            var received = new List<UbxMessage>();
            device.MessageReceived += (s, e) => received.Add(e.Message);
            Assert.True(device.OpenAsync().IsCompletedSuccessfully);

            // The MON-VER payload is a 30-byte software version and a 10-byte hardware version,
            // then 30-byte extensions, two here, which CountData counts.
            device.ParseSynced(UbxFrame(0x0A, 0x04, Text("ROM CORE 3.01 (107888)", 30).Concat(Text("00080000", 10))
                .Concat(Text("FWVER=SPG 3.01", 30)).Concat(Text("PROTVER=18.00", 30)).ToArray()));
            var ver = (MONVER)received.Single();
            Assert.Equal("ROM CORE 3.01 (107888)", Encoding.ASCII.GetString(ver.SwVersion).TrimEnd('\0'));
            Assert.Equal("00080000", Encoding.ASCII.GetString(ver.HwVersion).TrimEnd('\0'));
            Assert.Equal(2, ver.CountData);
            Assert.Equal("PROTVER=18.00", Encoding.ASCII.GetString(ver.Extension[1]).TrimEnd('\0'));

            // The CFG-GNSS payload is four header bytes, then three 8-byte blocks. The blocks'
            // first bytes 0, 1 and 6 are expected to name GPS, SBAS and GLONASS, and their flag
            // bytes at block offset 4 start with 01, 00 and 01, matching enabled true, false,
            // true.
            byte[] gnss = UbxFrame(0x06, 0x3E, 0, 32, 32, 3,
                0, 8, 16, 0, 0x01, 0x00, 0x01, 0x01,
                1, 1, 3, 0, 0x00, 0x00, 0x01, 0x01,
                6, 8, 14, 0, 0x01, 0x00, 0x01, 0x01);
            device.ParseSynced(gnss);
            var cfg = (CFGGNSS)received[1];
            // The message keeps the very array it was parsed from.
            Assert.Same(gnss, cfg.OriginalMsg);
            Assert.Equal(new[] { "GPS", "SBAS", "GLONASS" }, cfg.AllGNSS.Select(g => g.Name));
            Assert.Equal(new[] { true, false, true }, cfg.AllGNSS.Select(g => g.isEnabled));
            byte[] flags = new byte[4];
            cfg.AllGNSS[1].allflagbits.CopyTo(flags, 0);
            // Offset 22 is the six-byte frame header, the four-byte payload header and the first
            // 8-byte block, then four bytes into the second block, where its flags start.
            Assert.Equal(gnss.Skip(14 + 8).Take(4), flags);
        }
    }
}
