// Replacement of the NTRIP client library's GGA generator: the GGA sentence of a fixed position.
using System;
using System.Globalization;

namespace NTRIP
{
    public class NtripGGAGenerator
    {
        readonly double latitude, longitude, altitude, geoidSeparation;

        /// <summary>Degrees (north and east positive) and metres above mean sea level.</summary>
        public NtripGGAGenerator(double latitude, double longitude, double altitude, double geoidSeparation)
        {
            this.latitude = latitude;
            this.longitude = longitude;
            this.altitude = altitude;
            this.geoidSeparation = geoidSeparation;
        }

        /// <summary>$GPGGA for the position at the current UTC time, with checksum, without CRLF.</summary>
        public string GetGga()
        {
            string body = string.Format(CultureInfo.InvariantCulture, "GPGGA,{0:HHmmss.ff},{1},{2},{3},{4},1,12,1.0,{5:0.0},M,{6:0.0},M,,",
                DateTime.UtcNow, ToNmea(Math.Abs(latitude), 2), latitude < 0 ? "S" : "N",
                ToNmea(Math.Abs(longitude), 3), longitude < 0 ? "W" : "E", altitude, geoidSeparation);
            byte sum = 0;
            foreach (char ch in body)
                sum ^= (byte)ch;
            return "$" + body + "*" + sum.ToString("X2");
        }

        /// <summary>Degrees as NMEA's (d)ddmm.mmmmm.</summary>
        static string ToNmea(double degrees, int width)
        {
            int d = (int)degrees;
            double minutes = Math.Round((degrees - d) * 60, 5);
            if (minutes >= 60) { d++; minutes -= 60; }
            return d.ToString(new string('0', width), CultureInfo.InvariantCulture) + minutes.ToString("00.00000", CultureInfo.InvariantCulture);
        }
    }
}
