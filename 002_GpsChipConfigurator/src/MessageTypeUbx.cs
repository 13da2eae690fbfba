namespace GpsChipConfigurator
{
    /// <summary>
    /// UBX message types of the configuration dialog, numbered across FragmentMain's ESF, NAV and
    /// RXM arrays in that order.
    /// </summary>
    public enum MessageTypeUbx
    {
        ESF_MEAS,
        ESF_STATUS,
        NAV_ATT,
        NAV_POSLLH,
        NAV_PVT,
        RXM_RAWX,
        RXM_SFRBX
    }
}
