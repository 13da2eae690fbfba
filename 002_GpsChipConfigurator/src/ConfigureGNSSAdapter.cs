using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using NmeaParser.Ubx;

namespace GpsChipConfigurator
{
    /// <summary>
    /// Shows the blocks of a CFG-GNSS reply as check box rows, checked when the system is enabled;
    /// a tap on a row toggles it in ConfigureDialog.
    /// </summary>
    public class ConfigureGNSSAdapter : BaseAdapter<GnssBlock>
    {
        Activity context;
        IList<GnssBlock> items;

        public ConfigureGNSSAdapter(Activity context, IList<GnssBlock> items)
        {
            this.context = context;
            this.items = items;
        }

        public override GnssBlock this[int position] => items[position];

        public override int Count => items.Count;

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
            checkBox.Text = items[position].Name;
            checkBox.Checked = items[position].isEnabled;
            return row;
        }
    }
}
