using System;

namespace GpsChipConfigurator
{
    /// <summary>
    /// One row of the NMEA configuration dialog: the sentence type, its caption and whether it is
    /// to be enabled.
    /// </summary>
    public class NmeaItem : ICloneable
    {
        public NmeaItem(string text, bool isChecked, MessageTypeNmea category)
        {
            Text = text;
            IsChecked = isChecked;
            Category = category;
        }

        public string Text { get; set; }
        public bool IsChecked { get; set; }
        public MessageTypeNmea Category { get; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
