namespace NmeaParser.Nmea
{
    /// <summary>GRS: GNSS range residuals. Recognised by type only.</summary>
    public class GxGRS : NmeaMessage
    {
    }

    /// <summary>GNS: GNSS fix data. Recognised by type only.</summary>
    public class GxGNS : NmeaMessage
    {
    }

    /// <summary>DTM: datum reference. Recognised by type only.</summary>
    public class GxDTM : NmeaMessage
    {
    }

    /// <summary>GBS: satellite fault detection. Recognised by type only.</summary>
    public class GxGBS : NmeaMessage
    {
    }

    /// <summary>VTG: course over ground and ground speed. Recognised by type only.</summary>
    public class GxVTG : NmeaMessage
    {
    }

    /// <summary>ZDA: time and date. Recognised by type only.</summary>
    public class GxZDA : NmeaMessage
    {
    }

    /// <summary>VLW: dual ground/water distance. Recognised by type only.</summary>
    public class GxVLW : NmeaMessage
    {
    }
}
