/*
 * Reads the three dilution values of a GSA sentence; fields 15 to 17 come after the address, mode,
 * fix type and twelve satellite id fields, and an empty or missing field leaves NaN.
 */
namespace NmeaParser.Nmea.Gps
{
    /// <summary>GSA: dilution of precision and the satellites used.</summary>
    public class Gpgsa : NmeaMessage
    {
        public double Pdop { get; private set; } = double.NaN;
        public double Hdop { get; private set; } = double.NaN;
        public double Vdop { get; private set; } = double.NaN;

        protected override void LoadFields(string[] fields)
        {
            Pdop = Number(fields, 15);
            Hdop = Number(fields, 16);
            Vdop = Number(fields, 17);
        }
    }
}
