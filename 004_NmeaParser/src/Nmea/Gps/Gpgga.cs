namespace NmeaParser.Nmea.Gps
{
    /// <summary>GGA: fix data. A new Gpgga holds no fix: quality 0, NaN altitude and HDOP.</summary>
    public class Gpgga : NmeaMessage
    {
        public enum FixQuality
        {
            Invalid = 0,
            GpsFix = 1,
            DgpsFix = 2,
            Pps = 3,
            Rtk = 4,
            FloatRtk = 5,
            Estimated = 6,
            ManualInput = 7,
            Simulation = 8
        }

        public FixQuality Quality { get; private set; }
        public int NumberOfSatellites { get; private set; }
        public double Hdop { get; private set; } = double.NaN;
        /// <summary>Altitude above mean sea level, in metres.</summary>
        public double Altitude { get; private set; } = double.NaN;
        /// <summary>Geoid separation: the ellipsoid's height above mean sea level, in metres.</summary>
        public double HeightOfGeoid { get; private set; } = double.NaN;

        protected override void LoadFields(string[] fields)
        {
            Quality = (FixQuality)Integer(fields, 6);
            NumberOfSatellites = Integer(fields, 7);
            Hdop = Number(fields, 8);
            Altitude = Number(fields, 9);
            HeightOfGeoid = Number(fields, 11);
        }
    }
}
