using System;

namespace GpsChipConfigurator
{
    /// <summary>
    /// One row of the UBX configuration dialog: the message type, its caption and whether it is
    /// to be enabled.
    /// </summary>
    public class UbxItem : ICloneable
    {
        public UbxItem(string text, bool isChecked, MessageTypeUbx category)
        {
            Text = text;
            IsChecked = isChecked;
            Category = category;
        }

        public string Text { get; set; }
        public bool IsChecked { get; set; }
        public MessageTypeUbx Category { get; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
