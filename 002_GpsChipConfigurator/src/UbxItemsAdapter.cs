using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace GpsChipConfigurator
{
    /// <summary>
    /// Shows each UBX item as a check box row. The row's box takes no clicks or focus, so a tap
    /// reaches the list's ItemClick, where the item is toggled.
    /// </summary>
    public class UbxItemsAdapter : BaseAdapter<UbxItem>
    {
        Activity context;

        public UbxItemsAdapter(Activity context, List<UbxItem> items)
        {
            this.context = context;
            UbxItems = items;
        }

        public List<UbxItem> UbxItems { get; }

        public override UbxItem this[int position] => UbxItems[position];

        public override int Count => UbxItems.Count;

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View row = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.list_item_category, parent, false);
            var checkBox = row.FindViewById<CheckBox>(Resource.Id.categories_checkbox);
            checkBox.Focusable = false;
            checkBox.Clickable = false;
            checkBox.Text = UbxItems[position].Text;
            checkBox.Checked = UbxItems[position].IsChecked;
            return row;
        }
    }
}
