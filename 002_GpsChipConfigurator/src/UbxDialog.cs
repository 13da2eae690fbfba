/*
 * Builds the UBX selection dialog: OnCreateDialog binds each of the three caller's lists to its
 * ListView through a CheckItemsAdapter, and row taps and the master box change items through those
 * adapters. A cloned snapshot taken at creation lets Cancel restore the checked states. OK leaves
 * the edits as they are and passes only the Remain box's state to the callback.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace GpsChipConfigurator
{
    /// <summary>
    /// The NmeaDialog of the UBX messages, in three lists (ESF, NAV, RXM); Cancel rolls back
    /// checkbox changes made while open.
    /// </summary>
    public class UbxDialog : DialogFragment
    {
        CheckBox CheckAll;
        CheckBox RemainConfig;
        /// <summary>
        /// One adapter per list in ESF, NAV, RXM order; Cancel pairs Adapters[l] with
        /// AdapterListsCopy[l] by that index.
        /// </summary>
        List<CheckItemsAdapter<UbxItem>> Adapters = new List<CheckItemsAdapter<UbxItem>>();
        List<List<UbxItem>> AdapterListsOriginal;
        /// <summary>
        /// Clones from GetCopy, so later toggles of the live items leave it unchanged.
        /// </summary>
        List<List<UbxItem>> AdapterListsCopy;
        /// <summary>
        /// Null when the dialog is built through a constructor, and then OK only dismisses.
        /// </summary>
        System.Action<bool> OnOkKlick;

        /// <summary>
        /// Three empty lists give a dialog with no rows; IsCheckAll is then true, since All over an
        /// empty list is true.
        /// </summary>
        public UbxDialog() : this(new List<UbxItem>(), new List<UbxItem>(), new List<UbxItem>())
        {
        }

        public UbxDialog(List<UbxItem> esf, List<UbxItem> nav, List<UbxItem> rxm)
        {
            AdapterListsOriginal = new List<List<UbxItem>> { esf, nav, rxm };
        }

        public static UbxDialog NewInstance(List<UbxItem> esf, List<UbxItem> nav, List<UbxItem> rxm, System.Action<bool> onOkKlick)
        {
            return new UbxDialog(esf, nav, rxm) { OnOkKlick = onOkKlick };
        }

        /// <summary>
        /// True only if every item of the three lists is checked.
        /// </summary>
        bool IsCheckAll()
        {
            return AdapterListsOriginal.All(list => list.All(item => item.IsChecked));
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The button lambdas capture this variable, so they see the dialog assigned by
            // b.Create below.
            AlertDialog Dialog = null;
            AlertDialog.Builder b = new AlertDialog.Builder(Activity);
            View _view = Activity.LayoutInflater.Inflate(Resource.Layout.UbxCategoryDialog, null);
            int[] listIds = { Resource.Id.listViewDialogUbxESF, Resource.Id.listViewDialogUbxNAV, Resource.Id.listViewDialogUbxRXM };
            for (int i = 0; i < listIds.Length; i++)
            {
                var listView = _view.FindViewById<ListView>(listIds[i]);
                var adapter = new CheckItemsAdapter<UbxItem>(Activity, AdapterListsOriginal[i]);
                Adapters.Add(adapter);
                listView.Adapter = adapter;
                listView.ItemClick += ListView_ItemClick;
            }
            CheckAll = _view.FindViewById<CheckBox>(Resource.Id.checkBoxAllUbx);
            // Set before subscribing, so this start-up value does not raise
            // CheckAll_CheckedChange.
            CheckAll.Checked = IsCheckAll();
            CheckAll.CheckedChange += CheckAll_CheckedChange;
            RemainConfig = _view.FindViewById<CheckBox>(Resource.Id.checkBoxRemainUbx);

            _view.FindViewById<Button>(Resource.Id.button_category_ok_ubx).Click += delegate
            {
                OnOkKlick?.Invoke(RemainConfig.Checked);
                Dialog?.Dismiss();
            };

            _view.FindViewById<Button>(Resource.Id.button_category_cancel_ubx).Click += delegate
            {
                // Restores each item from the snapshot taken when the dialog opened.
                for (int l = 0; l < Adapters.Count; l++)
                {
                    for (int i = 0; i < Adapters[l].Items.Count; i++)
                    {
                        Adapters[l].Items[i].IsChecked = AdapterListsCopy[l][i].IsChecked;
                    }
                    Adapters[l].NotifyDataSetChanged();
                }
                Dialog?.Dismiss();
            };
            // Taken after the adapters are bound and before the dialog is shown, so it holds the
            // states the user started from.
            AdapterListsCopy = AdapterListsOriginal.Select(list => list.GetCopy()).ToList();
            b.SetView(_view);
            Dialog = b.Create();
            // An outside tap cannot close the dialog and skip the Cancel restore.
            Dialog.SetCanceledOnTouchOutside(false);
            return Dialog;
        }

        /// <summary>
        /// Toggling the master box overwrites every item's state in the three lists.
        /// </summary>
        void CheckAll_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            foreach (var adapter in Adapters)
            {
                foreach (var item in adapter.Items)
                {
                    // With 5 of 7 items checked the master box is clear; checking it sets all 7.
                    item.IsChecked = e.IsChecked;
                }
                adapter.NotifyDataSetChanged();
            }
        }

        void ListView_ItemClick(object Sender, AdapterView.ItemClickEventArgs e)
        {
            // The sender's adapter tells which of the three lists was tapped; e.Position indexes
            // into it.
            var adapter = (CheckItemsAdapter<UbxItem>)((ListView)Sender).Adapter;
            var ubxitem = adapter[e.Position];
            ubxitem.IsChecked = !ubxitem.IsChecked;
            adapter.NotifyDataSetChanged();
            // Detached while syncing the master box, as in NmeaDialog.
            CheckAll.CheckedChange -= CheckAll_CheckedChange;
            // Checking the last clear row makes IsCheckAll true and ticks the master box;
            // attached, that tick would rerun CheckAll_CheckedChange over every item.
            CheckAll.Checked = IsCheckAll();
            CheckAll.CheckedChange += CheckAll_CheckedChange;
        }
    }
}
