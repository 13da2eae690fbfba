namespace NmeaParser.Nmea.Gps
{
    /// <summary>GST: pseudorange error statistics. Recognised by type only.</summary>
    public class Gpgst : NmeaMessage
    {
    }

    /// <summary>GLL: latitude and longitude. Recognised by type only.</summary>
    public class Gpgll : NmeaMessage
    {
    }

    /// <summary>PUBX: u-blox proprietary sentences 00 to 06. Recognised by type only.</summary>
    public class PUBX : NmeaMessage
    {
    }
}
