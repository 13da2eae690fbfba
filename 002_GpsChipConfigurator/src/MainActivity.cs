/*
 * Builds a pager over one fixed set of pages, starts the TCP relay on the port saved in shared
 * preferences and stops it when the activity is destroyed. The options menu turns NMEA and UBX
 * logging on the main page on and off. Turning logging on names a new file in the app's files
 * folder after the local time. Turning it off flushes the buffer first. The menu also opens a
 * preferences dialog, and an about dialog that shows the receiver's versions read from the main
 * page.
 */
using System;
using System.IO;
using System.Net.Sockets;
using Android.App;
using Android.OS;
using Android.Preferences;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using GpsChipConfigurator.MocLocService;
using Log = Android.Util.Log;

namespace GpsChipConfigurator
{
    /// <summary>
    /// The launcher: a pager of the app's pages, the options menu (logs, preferences, about) and
    /// the TCP relay, which runs as long as the activity.
    /// </summary>
    [Activity(Label = "GpsChipConfigurator", MainLauncher = true)]
    public class MainActivity : Activity
    {
        /// <summary>
        /// The relay's port is read from this shared-preference key.
        /// </summary>
        public const string RelayPortKey = "RelayPort";
        /// <summary>
        /// Used when no port has been saved under RelayPortKey.
        /// </summary>
        const int DefaultRelayPort = 5000;
        /// <summary>
        /// The offline-map switch that the map module reads.
        /// </summary>
        const string OfflineMapKey = "notif";

        /// <summary>
        /// Public so the pages can reach one another's instances through GetItem; it is set in
        /// OnCreate, so nothing may use it before then.
        /// </summary>
        public FragmentAdapter fragmentAdapter;
        public UbloxServiceConnection UbloxServiceConnection { get; } = new UbloxServiceConnection();

        /// <summary>
        /// Relies on FragmentMain being the first page; the cast fails if the page order changes.
        /// </summary>
        FragmentMain MainPage => (FragmentMain)fragmentAdapter.GetItem(0);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Main);
            fragmentAdapter = new FragmentAdapter(FragmentManager);
            var pager = FindViewById<ViewPager>(Resource.Id.pager);
            // Every page stays alive, as the pages call one another.
            pager.OffscreenPageLimit = fragmentAdapter.Count - 1;
            pager.Adapter = fragmentAdapter;

            int port = PreferenceManager.GetDefaultSharedPreferences(this).GetInt(RelayPortKey, DefaultRelayPort);
            try
            {
                // A SocketException, such as one from binding a port already in use, is only
                // logged, and the activity goes on without a relay.
                AsynchronousSocketListener.StartListening(port);
            }
            catch (SocketException ex)
            {
                Log.Error(nameof(MainActivity), "Relay port " + port + ": " + ex.Message);
            }
        }

        protected override void OnDestroy()
        {
            // StopListening also drops every OnDataReceived handler, so handlers that pages added
            // do not outlive the activity.
            AsynchronousSocketListener.StopListening();
            base.OnDestroy();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            menu.Add(0, Resource.Id.menu_NMEA, 0, "NMEA log").SetCheckable(true);
            menu.Add(0, Resource.Id.menu_UBX, 1, "UBX log").SetCheckable(true);
            menu.Add(0, Resource.Id.menu_Pref, 2, "Preferences");
            menu.Add(0, Resource.Id.menu_About, 3, "About");
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            FragmentMain main = MainPage;
            // Each time logging is turned on it gets a new file name, unique to the second, in the
            // form NMEA_yyyyMMdd_HHmmss.txt or UBX_yyyyMMdd_HHmmss.ubx.
            string stamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            switch (item.ItemId)
            {
                case Resource.Id.menu_NMEA:
                    // Checkable menu items do not toggle themselves, so the new state is set here
                    // and then read back to choose the branch.
                    item.SetChecked(!item.IsChecked);
                    if (item.IsChecked)
                    {
                        main.LogNameNmea = Path.Combine(FilesDir.AbsolutePath, "NMEA_" + stamp + ".txt");
                        main.IsWriteNMEALog = true;
                    }
                    else
                    {
                        // The buffered rest goes to the file before logging stops.
                        main.AddNmeaMessageToLog(string.Empty, true);
                        main.IsWriteNMEALog = false;
                    }
                    return true;
                case Resource.Id.menu_UBX:
                    item.SetChecked(!item.IsChecked);
                    if (item.IsChecked)
                    {
                        main.LogNameUBX = Path.Combine(FilesDir.AbsolutePath, "UBX_" + stamp + ".ubx");
                        main.IsWriteUBXLog = true;
                    }
                    else
                    {
                        // An empty array with true flushes the UBX bytes still buffered, as with
                        // NMEA above, before logging stops.
                        main.AddUbxMessageToLog(new byte[0], true);
                        main.IsWriteUBXLog = false;
                    }
                    return true;
                case Resource.Id.menu_Pref:
                    ShowPreferences();
                    return true;
                case Resource.Id.menu_About:
                    // The app's own version name, shown beside the receiver's hardware, software
                    // and extension strings.
                    string version = PackageManager.GetPackageInfo(PackageName, 0).VersionName;
                    AboutDialog.NewInstance(main.UbloxHwVer, main.UbloxSwVer, main.UbloxExtencion, version)
                        .Show(FragmentManager, "dialogAbout");
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// The offline-map switch and the map folder; the map page reads them when it is created,
        /// so they take effect at the next start.
        /// </summary>
        void ShowPreferences()
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var appPreferences = new AppPreferences(this);
            View view = LayoutInflater.Inflate(Resource.Layout.dialog_preferences, null);
            var offline = view.FindViewById<CheckBox>(Resource.Id.checkBoxOfflineMap);
            var mapPath = view.FindViewById<EditText>(Resource.Id.editTextMapPath);
            offline.Checked = prefs.GetBoolean(OfflineMapKey, false);
            mapPath.Text = appPreferences.GetOsmMapPath();

            var builder = new AlertDialog.Builder(this);
            builder.SetTitle("Preferences");
            builder.SetView(view);
            builder.SetPositiveButton("OK", (sender, args) =>
            {
                // Values are saved only in the OK handler, so Cancel discards whatever was changed
                // in the dialog.
                prefs.Edit().PutBoolean(OfflineMapKey, offline.Checked).Commit();
                appPreferences.SaveOsmMapPath(mapPath.Text);
            });
            builder.SetNegativeButton("Cancel", (sender, args) => { });
            builder.Create().Show();
        }

        /// <summary>
        /// Holds one instance of each page, made once: GetItem returns the page the pager shows.
        /// FragmentMain reaches the others through their indices.
        /// </summary>
        public class FragmentAdapter : Android.Support.V13.App.FragmentPagerAdapter
        {
            /// <summary>
            /// The pages are made once with the adapter, so GetItem always hands back the same
            /// instance. Their order fixes the indices used elsewhere, such as 0 for FragmentMain.
            /// </summary>
            readonly Fragment[] pages =
            {
                new FragmentMain(), new FragmentMap(), new FragmentView(), new FragmentNMEA(), new FragmentUBX()
            };

            public FragmentAdapter(FragmentManager fm) : base(fm)
            {
            }

            public override int Count => pages.Length;

            public override Fragment GetItem(int position)
            {
                // A position outside 0 to 4 throws IndexOutOfRangeException.
                return pages[position];
            }
        }
    }
}
