using System;
using System.Globalization;
using NmeaParser.Nmea.Gps;

namespace NmeaParser.Nmea
{
    /// <summary>
    /// One NMEA 0183 sentence. Parse picks the class by the sentence type, whatever the talker
    /// (GP, GN, GL, GA, GB); a type without its own class stays an NmeaMessage.
    /// </summary>
    public class NmeaMessage
    {
        private string sentence;

        /// <summary>The address field: talker and sentence type, e.g. "GNRMC", or "PUBX".</summary>
        public string MessageType { get; private set; }

        /// <summary>
        /// Parses "$...*hh". Throws ArgumentException when the text is not a sentence or its
        /// checksum (XOR of the characters between '$' and '*') does not match.
        /// </summary>
        public static NmeaMessage Parse(string text)
        {
            string s = text.Trim();
            int star = s.LastIndexOf('*');
            if (!s.StartsWith("$") || star < 0 || star != s.Length - 3)
                throw new ArgumentException("Not an NMEA sentence: " + s);
            byte sum = 0;
            for (int i = 1; i < star; i++)
                sum ^= (byte)s[i];
            if (!byte.TryParse(s.Substring(star + 1), NumberStyles.HexNumber, null, out byte expected) || expected != sum)
                throw new ArgumentException("Invalid checksum: " + s);

            string[] fields = s.Substring(1, star - 1).Split(',');
            string address = fields[0];
            string kind = address.Length == 5 ? address.Substring(2) : address;
            NmeaMessage message;
            switch (kind)
            {
                case "RMC": message = new Gprmc(); break;
                case "GGA": message = new Gpgga(); break;
                case "GSA": message = new Gpgsa(); break;
                case "GSV": message = new Gpgsv(); break;
                case "GST": message = new Gpgst(); break;
                case "GLL": message = new Gpgll(); break;
                case "GRS": message = new GxGRS(); break;
                case "GNS": message = new GxGNS(); break;
                case "DTM": message = new GxDTM(); break;
                case "GBS": message = new GxGBS(); break;
                case "VTG": message = new GxVTG(); break;
                case "ZDA": message = new GxZDA(); break;
                case "VLW": message = new GxVLW(); break;
                case "PUBX": message = new PUBX(); break;
                default: message = new NmeaMessage(); break;
            }
            message.sentence = s;
            message.MessageType = address;
            message.LoadFields(fields);
            return message;
        }

        /// <summary>Reads the fields; fields[0] is the address.</summary>
        protected virtual void LoadFields(string[] fields)
        {
        }

        /// <summary>The sentence as received, "$" to checksum, without the line end.</summary>
        public override string ToString()
        {
            return sentence;
        }

        /// <summary>A field as a number; an empty or missing field is NaN.</summary>
        internal static double Number(string[] fields, int index)
        {
            return index < fields.Length && double.TryParse(fields[index], NumberStyles.Float, CultureInfo.InvariantCulture, out double value)
                ? value : double.NaN;
        }

        /// <summary>A field as an integer; an empty or missing field is 0.</summary>
        internal static int Integer(string[] fields, int index)
        {
            return index < fields.Length && int.TryParse(fields[index], NumberStyles.Integer, CultureInfo.InvariantCulture, out int value)
                ? value : 0;
        }

        /// <summary>
        /// A latitude (ddmm.mm) or longitude (dddmm.mm) with its hemisphere field after it, in
        /// degrees, negative for S and W; NaN when empty.
        /// </summary>
        internal static double Degrees(string[] fields, int index)
        {
            double value = Number(fields, index);
            double degrees = Math.Floor(value / 100);
            degrees += (value - degrees * 100) / 60;
            string hemisphere = index + 1 < fields.Length ? fields[index + 1] : "";
            return hemisphere == "S" || hemisphere == "W" ? -degrees : degrees;
        }
    }
}
