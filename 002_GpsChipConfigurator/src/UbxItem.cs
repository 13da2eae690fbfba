namespace GpsChipConfigurator
{
    /// <summary>
    /// One row of the UBX configuration dialog: the message type, its caption and whether it is
    /// to be enabled.
    /// </summary>
    public class UbxItem : CheckItem
    {
        public UbxItem(string text, bool isChecked, MessageTypeUbx category) : base(text, isChecked)
        {
            Category = category;
        }

        public MessageTypeUbx Category { get; }
    }
}
