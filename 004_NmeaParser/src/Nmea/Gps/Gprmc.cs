using System;
using System.Globalization;

namespace NmeaParser.Nmea.Gps
{
    /// <summary>RMC: recommended minimum data (time, status, position, speed, course, date).</summary>
    public class Gprmc : NmeaMessage
    {
        public double Latitude { get; private set; } = double.NaN;
        public double Longitude { get; private set; } = double.NaN;
        /// <summary>Speed over ground in knots.</summary>
        public double Speed { get; private set; } = double.NaN;
        /// <summary>Course over ground in degrees; NaN when the receiver leaves it empty.</summary>
        public double Course { get; private set; } = double.NaN;
        /// <summary>Status A (valid) rather than V (void).</summary>
        public bool Active { get; private set; }
        /// <summary>UTC date and time of the fix; the date part is DateTime.MinValue's when empty.</summary>
        public DateTime FixTime { get; private set; }

        protected override void LoadFields(string[] fields)
        {
            Active = Field(fields, 2) == "A";
            Latitude = Degrees(fields, 3);
            Longitude = Degrees(fields, 5);
            Speed = Number(fields, 7);
            Course = Number(fields, 8);
            DateTime date = DateTime.TryParseExact(Field(fields, 9), "ddMMyy", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out DateTime d) ? d : DateTime.MinValue;
            double time = Number(fields, 1);
            if (!double.IsNaN(time))
            {
                int hhmm = (int)(time / 100);
                date = date.AddHours(hhmm / 100).AddMinutes(hhmm % 100).AddSeconds(time - hhmm * 100);
            }
            FixTime = DateTime.SpecifyKind(date, DateTimeKind.Utc);
        }

        private static string Field(string[] fields, int index)
        {
            return index < fields.Length ? fields[index] : "";
        }
    }
}
