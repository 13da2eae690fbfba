namespace NmeaParser.Nmea.Gps
{
    public enum SatelliteSystem
    {
        Unknown,
        Gps,
        Sbas,
        Glonass,
        Galileo,
        Beidou,
        Qzss
    }

    /// <summary>One satellite of a GSV sentence. Public properties: plots read them by name.</summary>
    public class SatelliteVehicle
    {
        public int PrnNumber { get; private set; }
        /// <summary>Elevation in degrees; NaN when empty.</summary>
        public double Elevation { get; private set; }
        /// <summary>The elevation negated, for the sky plot's radial axis.</summary>
        public double NegativeElevation { get { return -Elevation; } }
        /// <summary>Azimuth in degrees from true north; NaN when empty.</summary>
        public double Azimuth { get; private set; }
        /// <summary>C/N0 in dB-Hz; 0 when not tracked (empty).</summary>
        public int SignalToNoiseRatio { get; private set; }
        /// <summary>The system of the GSV sentence's talker.</summary>
        public SatelliteSystem SatelliteSystemGsv { get; private set; }
        /// <summary>The satellite's system: the talker's, or for GP and GN the PRN range's.</summary>
        public SatelliteSystem System { get; private set; }

        internal SatelliteVehicle(SatelliteSystem talker, int prn, double elevation, double azimuth, int snr)
        {
            PrnNumber = prn;
            Elevation = elevation;
            Azimuth = azimuth;
            SignalToNoiseRatio = snr;
            SatelliteSystemGsv = talker;
            System = talker == SatelliteSystem.Gps || talker == SatelliteSystem.Unknown ? SystemOfPrn(prn) : talker;
        }

        internal static SatelliteSystem SystemOfTalker(string talker)
        {
            switch (talker)
            {
                case "GP": return SatelliteSystem.Gps;
                case "GL": return SatelliteSystem.Glonass;
                case "GA": return SatelliteSystem.Galileo;
                case "GB":
                case "BD": return SatelliteSystem.Beidou;
                case "GQ": return SatelliteSystem.Qzss;
                default: return SatelliteSystem.Unknown;
            }
        }

        /// <summary>The NMEA satellite numbering (u-blox extended ranges for Galileo and BeiDou).</summary>
        private static SatelliteSystem SystemOfPrn(int prn)
        {
            if (prn >= 1 && prn <= 32) return SatelliteSystem.Gps;
            if (prn >= 33 && prn <= 64 || prn >= 120 && prn <= 158) return SatelliteSystem.Sbas;
            if (prn >= 65 && prn <= 96) return SatelliteSystem.Glonass;
            if (prn >= 159 && prn <= 163 || prn >= 401 && prn <= 437) return SatelliteSystem.Beidou;
            if (prn >= 193 && prn <= 202) return SatelliteSystem.Qzss;
            if (prn >= 301 && prn <= 336) return SatelliteSystem.Galileo;
            return SatelliteSystem.Unknown;
        }
    }
}
