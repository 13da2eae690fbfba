namespace GpsChipConfigurator
{
    /// <summary>
    /// NMEA sentence types of the configuration dialog. FragmentMain casts the index of its
    /// categoriesNmea array to this enum, so the order must stay the same as that array.
    /// </summary>
    public enum MessageTypeNmea
    {
        GxDTM,
        GxGBS,
        GxGGA,
        GxGLL,
        GxGNS,
        GxGRS,
        GxGSA,
        GxGST,
        GxGSV,
        GxRMC,
        GxVLW,
        GxVTG,
        GxZDA,
        PUBX
    }
}
