using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace GpsChipConfigurator
{
    /// <summary>
    /// Shows each NMEA item as a check box row. The row's box takes no clicks or focus, so a tap
    /// reaches the list's ItemClick, where the item is toggled.
    /// </summary>
    public class NmeaItemsAdapter : BaseAdapter<NmeaItem>
    {
        Activity context;

        public NmeaItemsAdapter(Activity context, List<NmeaItem> items)
        {
            this.context = context;
            NmeaItems = items;
        }

        public List<NmeaItem> NmeaItems { get; }

        public override NmeaItem this[int position] => NmeaItems[position];

        public override int Count => NmeaItems.Count;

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
            checkBox.Text = NmeaItems[position].Text;
            checkBox.Checked = NmeaItems[position].IsChecked;
            return row;
        }
    }
}
