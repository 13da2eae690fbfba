// Part of the u-blox receiver stand-in: what it sends, i.e. its default configuration, the
// MON-VER answer and each epoch's NMEA sentences and UBX frames along a short built-in track.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace OutsideWorld
{
    public sealed partial class UbloxReceiver
    {
        const double BaseLat = 55.7512, BaseLon = 37.6184, Altitude = 152.3, GeoidSep = 14.8, SpeedMs = 5.0;

        /// <summary>The track's corners in metres north and east of the base point, driven round at SpeedMs.</summary>
        static readonly (double N, double E)[] Track = { (0, 0), (300, 100), (100, 300), (-100, 100) };

        /// <summary>NMEA (F0) ids on by default: GGA, GLL, GSA, GSV, RMC, VTG, ZDA.</summary>
        static readonly int[] DefaultOutputs = { 0xF000, 0xF001, 0xF002, 0xF003, 0xF004, 0xF005, 0xF008 };

        /// <summary>Satellites in view per GSV talker and gnssId: PRN, elevation, azimuth, SNR.</summary>
        static readonly (string Talker, int GnssId, int[][] Svs)[] Sky =
        {
            ("GP", 0, new[] { new[] { 2, 45, 120, 42 }, new[] { 5, 30, 200, 38 }, new[] { 12, 67, 45, 46 }, new[] { 15, 15, 300, 31 }, new[] { 24, 52, 260, 44 }, new[] { 29, 22, 80, 35 } }),
            ("GL", 6, new[] { new[] { 65, 40, 150, 40 }, new[] { 72, 25, 330, 33 }, new[] { 81, 60, 20, 43 }, new[] { 88, 10, 230, 28 } }),
            ("GA", 2, new[] { new[] { 3, 35, 100, 39 }, new[] { 11, 55, 210, 41 }, new[] { 25, 20, 310, 32 }, new[] { 33, 70, 170, 45 } }),
            ("GB", 3, new[] { new[] { 6, 28, 60, 34 }, new[] { 14, 48, 140, 40 }, new[] { 21, 33, 250, 37 }, new[] { 37, 12, 350, 27 } }),
        };

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>The state after power-on or a revert to default: NMEA at 1 Hz, several systems.</summary>
        void Defaults()
        {
            outputs = new HashSet<int>(DefaultOutputs);
            periodMs = 1000;
            var blocks = new (int Id, int Res, int Max, uint Flags)[]
            {
                (0, 8, 16, 0x01010001), (1, 1, 3, 0x01010001), (2, 4, 8, 0x01010001), (3, 8, 16, 0x01010001),
                (4, 0, 8, 0x03010000), (5, 0, 3, 0x05010001), (6, 8, 14, 0x01010001),
            };
            gnss = new byte[4 + 8 * blocks.Length];
            gnss[1] = 32;
            gnss[2] = 32;
            gnss[3] = (byte)blocks.Length;
            for (int i = 0; i < blocks.Length; i++)
            {
                gnss[4 + 8 * i] = (byte)blocks[i].Id;
                gnss[5 + 8 * i] = (byte)blocks[i].Res;
                gnss[6 + 8 * i] = (byte)blocks[i].Max;
                BinaryPrimitives.WriteUInt32LittleEndian(gnss.AsSpan(8 + 8 * i), blocks[i].Flags);
            }
        }

        bool SystemEnabled(int gnssId)
        {
            for (int j = 0; j < gnss[3]; j++)
            {
                if (gnss[4 + 8 * j] == gnssId)
                    return (gnss[8 + 8 * j] & 1) != 0;
            }
            return false;
        }

        IEnumerable<string> EnabledSystems() => Sky.Where(s => SystemEnabled(s.GnssId)).Select(s => s.Talker);

        static byte[] MonVer()
        {
            string[] fields = { "ROM CORE 3.01 (107888)", "00080000", "FWVER=SPG 3.01", "PROTVER=18.00", "GPS;GLO;GAL;BDS", "SBAS;IMES;QZSS" };
            var p = new byte[40 + 30 * (fields.Length - 2)];
            Encoding.ASCII.GetBytes(fields[0]).CopyTo(p, 0);
            Encoding.ASCII.GetBytes(fields[1]).CopyTo(p, 30);
            for (int i = 2; i < fields.Length; i++)
                Encoding.ASCII.GetBytes(fields[i]).CopyTo(p, 40 + 30 * (i - 2));
            return Frames.Ubx(0x0A, 0x04, p);
        }

        /// <summary>Everything one navigation epoch sends, for the track position at t seconds.</summary>
        byte[] Epoch(double t)
        {
            var (lat, lon, course) = Position(t);
            // Times come from the clock when the epoch is built rather than from measurement
            // epochs aligned to whole seconds as on a real receiver, so the hundredths vary from
            // one epoch to the next.
            var now = DateTime.UtcNow;
            var sky = Sky.Where(s => SystemEnabled(s.GnssId)).ToArray();
            int used = sky.Sum(s => s.Svs.Length);
            string talker = sky.Length == 1 && sky[0].Talker == "GP" ? "GP" : "GN";
            string time = now.ToString("HHmmss.ff", Inv);
            string pos = $"{Angle(lat, 2)},{(lat < 0 ? "S" : "N")},{Angle(lon, 3)},{(lon < 0 ? "W" : "E")}";
            double knots = SpeedMs * 3600 / 1852;
            string cog = course.ToString("0.00", Inv);
            var nmea = new StringBuilder();
            void Put(int id, string body)
            {
                if (outputs.Contains(0xF000 | id))
                    nmea.Append(Frames.Nmea(body));
            }

            Put(0x04, $"{talker}RMC,{time},A,{pos},{knots.ToString("0.000", Inv)},{cog},{now.ToString("ddMMyy", Inv)},,,A");
            Put(0x05, $"{talker}VTG,{cog},T,,M,{knots.ToString("0.000", Inv)},N,{(SpeedMs * 3.6).ToString("0.000", Inv)},K,A");
            // Fix quality 1, the DOP values and the altitude never change, and neither do the
            // satellites in Sky, whose elevations, azimuths and SNRs a real receiver updates as
            // they move.
            Put(0x00, $"{talker}GGA,{time},{pos},1,{used:00},0.90,{Altitude.ToString("0.0", Inv)},M,{GeoidSep.ToString("0.0", Inv)},M,,");
            Put(0x0D, $"{talker}GNS,{time},{pos},AAAA,{used:00},0.90,{Altitude.ToString("0.0", Inv)},{GeoidSep.ToString("0.0", Inv)},,,V");
            foreach (var s in sky)
            {
                var prns = s.Svs.Select(v => v[0].ToString("00")).Concat(Enumerable.Repeat("", 12 - s.Svs.Length));
                Put(0x02, $"{talker}GSA,A,3,{string.Join(",", prns)},1.60,0.90,1.30");
            }
            foreach (var s in sky)
            {
                int count = (s.Svs.Length + 3) / 4;
                for (int m = 0; m < count; m++)
                {
                    var svs = s.Svs.Skip(4 * m).Take(4).Select(v => $"{v[0]:00},{v[1]:00},{v[2]:000},{v[3]:00}");
                    Put(0x03, $"{s.Talker}GSV,{count},{m + 1},{s.Svs.Length:00},{string.Join(",", svs)}");
                }
            }
            Put(0x01, $"{talker}GLL,{pos},{time},A,A");
            Put(0x08, $"{talker}ZDA,{time},{now:dd},{now:MM},{now:yyyy},00,00");
            // GRS, GST and GBS repeat the same residuals and error estimates every epoch, where a
            // real receiver computes them from its measurements.
            Put(0x06, $"{talker}GRS,{time},1,0.3,-0.2,0.1,-0.4,0.2,,,,,,,");
            Put(0x07, $"{talker}GST,{time},1.2,2.1,1.4,45.0,1.1,1.3,2.4");
            Put(0x09, $"{talker}GBS,{time},1.1,1.3,2.4,,,,");
            Put(0x0A, $"{talker}DTM,W84,,0.0,N,0.0,E,0.0,W84");
            Put(0x0F, $"{talker}VLW,,N,,N,0.00,N,{(t * SpeedMs / 1852).ToString("0.00", Inv)},N");
            if (outputs.Contains(0xF100))
                nmea.Append(Frames.Nmea($"PUBX,00,{time},{pos},{(Altitude + GeoidSep).ToString("0.000", Inv)},G3,2.1,3.4,{(SpeedMs * 3.6).ToString("0.000", Inv)},{cog},0.000,,0.90,1.30,0.80,{used},0,0"));
            if (outputs.Contains(0xF103))
            {
                // At most eight satellites, which keeps the sentence short.
                var svs = sky.SelectMany(s => s.Svs).Take(8).Select(v => $"{v[0]},U,{v[2]:000},{v[1]:00},{v[3]:00},064").ToArray();
                nmea.Append(Frames.Nmea($"PUBX,03,{svs.Length:00},{string.Join(",", svs)}"));
            }
            if (outputs.Contains(0xF104))
                nmea.Append(Frames.Nmea($"PUBX,04,{time},{now.ToString("ddMMyy", Inv)},{(Tow(now) / 1000.0).ToString("0.00", Inv)},{Week(now)},18,0,21,"));

            var bytes = new MemoryStream();
            bytes.Write(Encoding.ASCII.GetBytes(nmea.ToString()));
            foreach (var frame in UbxFrames(now, lat, lon, course, used))
                bytes.Write(frame);
            return bytes.ToArray();
        }

        /// <summary>The UBX messages that are on, each with its own layout and the current fix.</summary>
        IEnumerable<byte[]> UbxFrames(DateTime now, double lat, double lon, double course, int used)
        {
            uint tow = Tow(now);
            int lat7 = (int)Math.Round(lat * 1e7), lon7 = (int)Math.Round(lon * 1e7);
            int heading = (int)Math.Round(course * 1e5);
            int hMsl = (int)(Altitude * 1000), height = (int)((Altitude + GeoidSep) * 1000);
            if (outputs.Contains(0x0107))
            {
                var p = new byte[92];
                W32(p, 0, tow);
                W16(p, 4, now.Year);
                p[6] = (byte)now.Month; p[7] = (byte)now.Day; p[8] = (byte)now.Hour; p[9] = (byte)now.Minute; p[10] = (byte)now.Second;
                p[11] = 0x07; p[20] = 3; p[21] = 0x01; p[23] = (byte)used;
                W32(p, 24, lon7); W32(p, 28, lat7); W32(p, 32, height); W32(p, 36, hMsl);
                W32(p, 40, 2100); W32(p, 44, 3400);
                W32(p, 48, (int)(SpeedMs * 1000 * Math.Cos(course * Math.PI / 180)));
                W32(p, 52, (int)(SpeedMs * 1000 * Math.Sin(course * Math.PI / 180)));
                W32(p, 60, (int)(SpeedMs * 1000)); W32(p, 64, heading); W16(p, 76, 160);
                yield return Frames.Ubx(0x01, 0x07, p);
            }
            if (outputs.Contains(0x0102))
            {
                var p = new byte[28];
                W32(p, 0, tow); W32(p, 4, lon7); W32(p, 8, lat7); W32(p, 12, height); W32(p, 16, hMsl); W32(p, 20, 2100); W32(p, 24, 3400);
                yield return Frames.Ubx(0x01, 0x02, p);
            }
            if (outputs.Contains(0x0105))
            {
                var p = new byte[32];
                W32(p, 0, tow); W32(p, 16, heading); W32(p, 20, 50000); W32(p, 24, 50000); W32(p, 28, 100000);
                yield return Frames.Ubx(0x01, 0x05, p);
            }
            if (outputs.Contains(0x1002))
            {
                var p = new byte[12];
                W32(p, 0, tow); W16(p, 4, 1 << 11); W32(p, 8, 14 << 24 | 1000);
                yield return Frames.Ubx(0x10, 0x02, p);
            }
            if (outputs.Contains(0x1010))
            {
                var p = new byte[16];
                W32(p, 0, tow); p[4] = 2; p[12] = 1;
                yield return Frames.Ubx(0x10, 0x10, p);
            }
            if (outputs.Contains(0x0215))
            {
                var p = new byte[48];
                BinaryPrimitives.WriteDoubleLittleEndian(p.AsSpan(0), tow / 1000.0);
                W16(p, 8, Week(now)); p[10] = 18; p[11] = 1; p[12] = 1; p[13] = 1;
                // The single raw measurement repeats this pseudorange every epoch, unlike real
                // measurements, which change as the satellite moves.
                BinaryPrimitives.WriteDoubleLittleEndian(p.AsSpan(16), 21456789.123);
                p[37] = 2; p[42] = 42; p[46] = 0x07;
                yield return Frames.Ubx(0x02, 0x15, p);
            }
            if (outputs.Contains(0x0213))
            {
                var p = new byte[48];
                p[1] = 2; p[4] = 10; p[6] = 2;
                W32(p, 8, 0x22C00000);
                yield return Frames.Ubx(0x02, 0x13, p);
            }
        }

        static void W32(byte[] p, int at, long value) => BinaryPrimitives.WriteInt32LittleEndian(p.AsSpan(at), (int)value);
        static void W16(byte[] p, int at, int value) => BinaryPrimitives.WriteInt16LittleEndian(p.AsSpan(at), (short)value);

        static readonly DateTime GpsEpoch = new DateTime(1980, 1, 6, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Leap seconds are fixed at 18 here and in PUBX,04, whereas a real receiver takes the
        /// count from the GPS navigation message.
        /// </summary>
        static uint Tow(DateTime utc) => (uint)((utc.AddSeconds(18) - GpsEpoch).Ticks / TimeSpan.TicksPerMillisecond % (7 * 86400000L));
        static int Week(DateTime utc) => (int)((utc.AddSeconds(18) - GpsEpoch).TotalDays / 7);

        /// <summary>Where the track puts the receiver t seconds after start, and its course in degrees.</summary>
        static (double Lat, double Lon, double Course) Position(double t)
        {
            double perimeter = 0;
            for (int i = 0; i < Track.Length; i++)
                perimeter += Leg(i).Length;
            double d = t * SpeedMs % perimeter;
            int leg = 0;
            while (d > Leg(leg).Length)
                d -= Leg(leg++).Length;
            var (dn, de, length) = Leg(leg);
            double n = Track[leg].N + dn * d / length, e = Track[leg].E + de * d / length;
            double lat = BaseLat + n / 111320;
            double course = (Math.Atan2(de, dn) * 180 / Math.PI + 360) % 360;
            return (lat, BaseLon + e / (111320 * Math.Cos(lat * Math.PI / 180)), course);
        }

        static (double N, double E, double Length) Leg(int i)
        {
            var a = Track[i];
            var b = Track[(i + 1) % Track.Length];
            return (b.N - a.N, b.E - a.E, Math.Sqrt((b.N - a.N) * (b.N - a.N) + (b.E - a.E) * (b.E - a.E)));
        }

        /// <summary>Degrees as NMEA's (d)ddmm.mmmmm.</summary>
        static string Angle(double degrees, int width)
        {
            degrees = Math.Abs(degrees);
            int d = (int)degrees;
            return d.ToString(new string('0', width), Inv) + ((degrees - d) * 60).ToString("00.00000", Inv);
        }
    }
}
