using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace GpsChipConfigurator
{
    /// <summary>
    /// Shows each item as a check box row. The row's box takes no clicks or focus, so a tap
    /// reaches the list's ItemClick, where the item is toggled.
    /// </summary>
    public class CheckItemsAdapter<T> : BaseAdapter<T> where T : CheckItem
    {
        Activity context;

        public CheckItemsAdapter(Activity context, List<T> items)
        {
            this.context = context;
            Items = items;
        }

        public List<T> Items { get; }

        public override T this[int position] => Items[position];

        public override int Count => Items.Count;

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
            checkBox.Text = Items[position].Text;
            checkBox.Checked = Items[position].IsChecked;
            return row;
        }
    }
}
