/*
 * Lets the user choose which NMEA sentence items are checked, with a check-all box and a
 * remain-config box. Changes edit the supplied list's items in place. A snapshot taken when the
 * dialog is built lets Cancel restore the earlier checked states. OK keeps the changes and passes
 * the remain-config state to the callback. The check-all box and the rows are kept in step in both
 * directions.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace GpsChipConfigurator
{
    public class NmeaDialog : DialogFragment
    {
        CheckBox CheckAll;
        CheckBox RemainConfig;
        ListView CategoriesListView;
        NmeaItemsAdapter AdapterOriginal;
        List<NmeaItem> AdapterListOriginal;
        List<NmeaItem> AdapterListCopy;
        System.Action<bool> OnOkKlick;

        /// <summary>
        /// Defaults to an empty list, so the list field is never null.
        /// </summary>
        public NmeaDialog() : this(new List<NmeaItem>())
        {
        }

        public NmeaDialog(List<NmeaItem> adapterList)
        {
            AdapterListOriginal = adapterList;
        }
        public static NmeaDialog NewInstance(List<NmeaItem> AdapterList, System.Action<bool> onOkKlick)
        {
            var frag = new NmeaDialog(AdapterList) { OnOkKlick = onOkKlick };
            return frag;
        }

        /// <summary>
        /// Returns true when every item is checked, and also for an empty list.
        /// </summary>
        bool IsCheckAll()
        {
            bool IsChecked = true;
            for (int i = 0; i < AdapterListOriginal.Count; i++)
            {
                if (!AdapterListOriginal[i].IsChecked)
                {
                    IsChecked = false;
                    break;
                }
            }
            return IsChecked;
        }
        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            AlertDialog Dialog = null;
            AlertDialog.Builder b = new AlertDialog.Builder(Activity);
            View _view = Activity.LayoutInflater.Inflate(Resource.Layout.fragment_nmea_categories_dialog, null);
            if (_view != null)
            {
                CategoriesListView =(ListView)_view.FindViewById(Resource.Id.ListBoxCategories);
                AdapterOriginal = new NmeaItemsAdapter(Activity, AdapterListOriginal);
                CategoriesListView.Adapter = AdapterOriginal;
                CategoriesListView.ItemClick += ListView_ItemClick;
                CheckAll = (CheckBox)_view.FindViewById(Resource.Id.CheckBoxCheckAll);
                CheckAll.Checked = IsCheckAll();
                CheckAll.CheckedChange += CheckAll_CheckedChange;
                RemainConfig = (CheckBox)_view.FindViewById(Resource.Id.CheckBoxRemainConfig);

                var buttonOk = _view.FindViewById<Button>(Resource.Id.button_Ok);
                buttonOk.Click += delegate
                {
                    // Only RemainConfig's state goes to the callback, since the item choices are
                    // already in the shared list.
                    OnOkKlick?.Invoke(RemainConfig.Checked);
                    Dialog?.Dismiss();
                };

                var buttonCancel = _view.FindViewById<Button>(Resource.Id.button_Cancel);
                buttonCancel.Click += delegate
                {
                    // Copies the states back by index, so the snapshot must match the adapter's
                    // items in count and order.
                    for (var i = 0; i < AdapterOriginal.NmeaItems.Count; i++)
                    {
                        AdapterOriginal.NmeaItems[i].IsChecked = AdapterListCopy[i].IsChecked;
                    }
                    AdapterOriginal.NotifyDataSetChanged();
                    Dialog?.Dismiss();
                };
                // Taken after the adapter is built and before any click, so it records the states
                // the dialog opened with.
                AdapterListCopy = AdapterOriginal.NmeaItems.GetCopy();  
                b.SetView(_view);
            }
            Dialog = b.Create();
            Dialog.SetCanceledOnTouchOutside(false);
            return Dialog;
        }

        /// <summary>
        /// Sets every row to the box's new state; for example, unticking the box clears all items.
        /// </summary>
        void CheckAll_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            for (int i = 0; i < AdapterOriginal.Count; i++)
            {
                AdapterOriginal[i].IsChecked = e.IsChecked;
            }
            AdapterOriginal.NotifyDataSetChanged();
        }

        void ListView_ItemClick(object Sender, AdapterView.ItemClickEventArgs e)
        {
            var adapter = (NmeaItemsAdapter)((ListView)Sender).Adapter;
            var nmeaitem = adapter[e.Position];
            nmeaitem.IsChecked = !nmeaitem.IsChecked;
            adapter.NotifyDataSetChanged();
            // The handler is detached while the box is synced. Otherwise, setting Checked to false
            // after unticking one row would fire CheckAll_CheckedChange and uncheck every item.
            CheckAll.CheckedChange -= CheckAll_CheckedChange;
            CheckAll.Checked = IsCheckAll();
            CheckAll.CheckedChange += CheckAll_CheckedChange;
        }
    }
}
