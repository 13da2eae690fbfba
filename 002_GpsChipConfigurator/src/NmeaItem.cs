namespace GpsChipConfigurator
{
    /// <summary>
    /// One row of the NMEA configuration dialog: the sentence type, its caption and whether it is
    /// to be enabled.
    /// </summary>
    public class NmeaItem : CheckItem
    {
        public NmeaItem(string text, bool isChecked, MessageTypeNmea category) : base(text, isChecked)
        {
            Category = category;
        }

        public MessageTypeNmea Category { get; }
    }
}
