using System.Collections.Generic;
using Android.App;

namespace GpsChipConfigurator
{
    /// <summary>
    /// The NMEA dialog's list of sentence types.
    /// </summary>
    public class NmeaItemsAdapter : CheckItemsAdapter<NmeaItem>
    {
        public NmeaItemsAdapter(Activity context, List<NmeaItem> items) : base(context, items)
        {
        }

        public List<NmeaItem> NmeaItems => Items;
    }
}
