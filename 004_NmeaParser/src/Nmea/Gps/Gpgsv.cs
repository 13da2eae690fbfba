using System.Collections.Generic;

namespace NmeaParser.Nmea.Gps
{
    /// <summary>GSV: up to four satellites in view, one sentence of TotalMessages.</summary>
    public class Gpgsv : NmeaMessage
    {
        public int TotalMessages { get; private set; }
        public int MessageNumber { get; private set; }
        /// <summary>The satellites of this sentence.</summary>
        public List<SatelliteVehicle> SVs { get; } = new List<SatelliteVehicle>();

        protected override void LoadFields(string[] fields)
        {
            TotalMessages = Integer(fields, 1);
            MessageNumber = Integer(fields, 2);
            SatelliteSystem talker = SatelliteVehicle.SystemOfTalker(fields[0].Substring(0, 2));
            // Four fields a satellite; NMEA 4.10 adds one signal id field at the end.
            for (int i = 4; i + 3 < fields.Length; i += 4)
            {
                if (fields[i].Length > 0)
                    SVs.Add(new SatelliteVehicle(talker, Integer(fields, i), Number(fields, i + 1), Number(fields, i + 2), Integer(fields, i + 3)));
            }
        }
    }
}
