using System;

namespace GpsChipConfigurator
{
    /// <summary>
    /// One row of a configuration dialog: its caption and whether its message is to be enabled.
    /// </summary>
    public abstract class CheckItem : ICloneable
    {
        protected CheckItem(string text, bool isChecked)
        {
            Text = text;
            IsChecked = isChecked;
        }

        public string Text { get; set; }
        public bool IsChecked { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
