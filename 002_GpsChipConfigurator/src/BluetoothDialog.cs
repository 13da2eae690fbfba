/*
 * Shows a dialog that lists paired Bluetooth devices and devices found by discovery, pairs with a
 * found device, and opens an RFCOMM socket to a paired one. NewInstance hands out one static
 * fragment, and OnCreateDialog builds its view once and reuses it. Discovery and bond broadcasts
 * arrive through one BluetoothReceiver, which keeps the found list and the button text current;
 * when pairing completes, the device moves to the paired list. After a connect, a
 * SelectDialog.BluetoothReadThread forwards incoming bytes through StreamRead, and SendData writes
 * to the shared static MySocket.
 */
using Android.Widget;
using Android.Bluetooth;
using System.Collections.Generic;
using Android.OS;
using Android.App;
using Android.Runtime;
using Android.Views;
using System;
using Android.Content;
using System.Linq;
using System.Threading.Tasks;

namespace GpsChipConfigurator
{
    public class BluetoothDialog : DialogFragment
    {
        /// <summary>
        /// Receives each chunk of bytes that the read thread reports for the connected socket.
        /// </summary>
        public Action<byte[]> StreamRead;
        /// <summary>
        /// Called with true after a socket connects and with false after the Disconnect button
        /// closes it.
        /// </summary>
        public Action<bool> OnConnectDisconnect;

        /// <summary>
        /// NewInstance sets this once. mainActivityThis is the context for every toast this class
        /// shows.
        /// </summary>
        private static BluetoothDialog _dialogFragment;
        private static MainActivity mainActivityThis;

        private View dialogView;
        private AlertDialog Dialog;
        private Button btnDisconnect;
        private BluetoothAdapter _adapterbonded;
        /// <summary>
        /// Holds paired devices in the same order as the rows of listGekoppeld, so a clicked row
        /// position is used directly as an index here.
        /// </summary>
        private List<BluetoothDevice> bonded = new List<BluetoothDevice>();

        public static BluetoothSocket MySocket;
        private BluetoothAdapter _adapter;
        private BluetoothReceiver rec;
        private ArrayAdapter ListAdapter;
        /// <summary>
        /// Kept in step with the ListAdapter rows: Rec_DeviceFound adds to both and
        /// BtnDiscover_Click clears both, so row positions index this list.
        /// </summary>
        private List<BluetoothDevice> FoundDevices = new List<BluetoothDevice>();

        private BluetoothDialog()
        {
        }

        /// <summary>
        /// Only the first call creates the fragment and stores the activity; later calls return
        /// that same instance and ignore their argument.
        /// </summary>
        public static BluetoothDialog NewInstance(MainActivity mainActivity)
        {
            if (_dialogFragment == null)
            {
                _dialogFragment = new BluetoothDialog();
                mainActivityThis = mainActivity;
            }
            return _dialogFragment;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // On reopening, the dialog that was already built is returned, but the paired list is
            // rebuilt first so newly paired devices appear.
            if (Dialog != null)
            { InitializeBluetooth(); return Dialog; }
            base.OnCreate(savedInstanceState);
            var builder = new AlertDialog.Builder(Activity);
            var inflater = Activity.LayoutInflater;


            dialogView = inflater.Inflate(Resource.Layout.BluetoothDialog, null);
            if (dialogView != null)
            {
                dialogView.FindViewById<Button>(Resource.Id.button_about_ok).Click += (sender, args) =>
                {
                    Dialog?.Dismiss();
                };

                builder.SetView(dialogView);

                _adapter = BluetoothAdapter.DefaultAdapter;

                dialogView.FindViewById<Button>(Resource.Id.btnDiscover).Click += BtnDiscover_Click;
                btnDisconnect = dialogView.FindViewById<Button>(Resource.Id.btnDisconnect);
                btnDisconnect.Click += BtnDisconnect_Click;

                // One receiver is registered once per broadcast action, and each action raises its
                // own event on it.
                rec = new BluetoothReceiver();
                rec.DeviceFound += Rec_DeviceFound;
                Activity.RegisterReceiver(rec, new IntentFilter(BluetoothDevice.ActionFound));

                rec.DiscoveryStarted += Rec_DiscoveryStarted;
                Activity.RegisterReceiver(rec, new IntentFilter(BluetoothAdapter.ActionDiscoveryStarted));

                rec.DiscoveryFinished += Rec_DiscoveryFinished;
                Activity.RegisterReceiver(rec, new IntentFilter(BluetoothAdapter.ActionDiscoveryFinished));

                rec.BondStateChanged += Rec_BondStateChanged;
                Activity.RegisterReceiver(rec, new IntentFilter(BluetoothDevice.ActionBondStateChanged));

                var ListViewer = dialogView.FindViewById<ListView>(Resource.Id.listView1);
                ListAdapter = new ArrayAdapter<string>(Activity, Resource.Layout.mytextview);
                ListViewer.Adapter = ListAdapter;
                ListViewer.ItemClick += List_ItemClick;

                var ListViewer2 = dialogView.FindViewById<ListView>(Resource.Id.listGekoppeld);
                ListViewer2.ItemClick += List_ItemClick2;

                InitializeBluetooth();
            }
            Dialog = builder.Create();
            // A touch outside the dialog does not close it, so it closes through its OK button.
            Dialog.SetCanceledOnTouchOutside(false);
            return Dialog;
        }

        private void BtnDisconnect_Click(object sender, EventArgs e)
        {
            MySocket?.Close();
            MySocket?.Dispose();
            MySocket = null;
            btnDisconnect.Enabled = false;
            OnConnectDisconnect.Invoke(false);
        }

        private async void List_ItemClick2(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                var device = bonded[e.Position];

                // Discovery is cancelled before connecting because an active inquiry competes with
                // the RFCOMM connection.
                _adapter.CancelDiscovery();

                var sUUID = Java.Util.UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");

                // The fixed UUID chooses which service record on the remote device the socket
                // connects to.
                var bSocket = device.CreateRfcommSocketToServiceRecord(sUUID);
                // This waits, off the UI thread, until the link is up or throws. On failure the
                // catch shows a toast and MySocket keeps its previous value.
                await Task.Run(() => bSocket.Connect());

                // MySocket is replaced only after Connect has returned without throwing.
                MySocket = bSocket;

                // The reader consumes the socket's input stream. Each chunk it reads passes
                // through Reading_StreamRead to the public StreamRead action.
                SelectDialog.BluetoothReadThread readThread = new SelectDialog.BluetoothReadThread(MySocket.InputStream);
                readThread.StreamRead += Reading_StreamRead;
                readThread.Start();

                OnConnectDisconnect.Invoke(true);

                Toast.MakeText(mainActivityThis, "Connected successfully!", ToastLength.Long).Show();
                btnDisconnect.Enabled = true;
            }
            catch (System.Exception)
            {

                Toast.MakeText(mainActivityThis, "Bluetooth connect error", ToastLength.Short).Show();
            }
        }

        private void Reading_StreamRead(object sender, SelectDialog.BluetoothReadThread.StreamReadEventArgs e)
        {
            StreamRead?.Invoke(e.Data);
        }

        /// <summary>
        /// Starts an asynchronous write of the whole array and returns without waiting for it. When
        /// no socket is connected, it does nothing.
        /// </summary>
        public void SendData(byte[] data)
        {
            MySocket?.OutputStream.WriteAsync(data, 0, data.Length);
        }

        /// <summary>
        /// Rebuilds the paired-device list view with a new adapter. This runs on the first build,
        /// on each reopen, after the user enables Bluetooth, and when a bond completes.
        /// </summary>
        private void InitializeBluetooth()
        {

            _adapterbonded = BluetoothAdapter.DefaultAdapter;

            if (_adapterbonded == null)
            {
                Toast.MakeText(mainActivityThis, "Bluetooth is not available", ToastLength.Long).Show();

                return;
            }
            // When Bluetooth is off, this asks the user to turn it on with request code 2 and
            // still fills the list now. OnActivityResult runs this again if the user accepts.
            if (!_adapterbonded.IsEnabled)
            {
                var i = new Intent(BluetoothAdapter.ActionRequestEnable);
                StartActivityForResult(i, 2);
            }

            ArrayAdapter adapter;

            var ListViewer2 = dialogView.FindViewById<ListView>(Resource.Id.listGekoppeld);
            adapter = new ArrayAdapter<string>(Activity, Resource.Layout.mytextview);
            ListViewer2.Adapter = adapter;
            adapter.Clear();
            foreach (var device in _adapterbonded.BondedDevices)
            {
                if (device.Name != null)
                    adapter.Add(device.Name);
            }
            bonded.Clear();
            // Uses the same non-null-name filter as the adapter rows above, which keeps row
            // positions and indexes in this list aligned.
            bonded.AddRange(_adapterbonded.BondedDevices.Where(d => d.Name != null));
        }

        public override void OnActivityResult(int requestCode, [GeneratedEnum]  Result resultCode, Intent data)
        {
            // Only the enable-Bluetooth request, code 2, is handled here. A cancel shows a toast
            // and leaves the list as it is.
            if (requestCode != 2)
            {
                base.OnActivityResult(requestCode, resultCode, data);
                return;
            }
            if (resultCode == Result.Canceled)
            {
                Toast.MakeText(mainActivityThis, "This app requires bluetooth", ToastLength.Long).Show();
                return;
            }
            InitializeBluetooth();
        }

        private void List_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // CreateBond only starts pairing. A false result means pairing could not start, and a
            // success shows up later in Rec_BondStateChanged.
            if (!FoundDevices[e.Position].CreateBond())
            {
                Toast.MakeText(mainActivityThis, "Unable to connect to bluetooth", ToastLength.Long).Show();
            }
        }

        void Rec_DiscoveryStarted(object sender, EventArgs e)
        {
            dialogView.FindViewById<Button>(Resource.Id.btnDiscover).Text = "Stop Discovery";
        }
        void Rec_DiscoveryFinished(object sender, EventArgs e)
        {
            dialogView.FindViewById<Button>(Resource.Id.btnDiscover).Text = "Restart Discovery";
        }

        void Rec_DeviceFound(object sender, DeviceFoundEventArgs e)
        {
            // Devices that have no name, or that are already paired or pairing, are left out, so
            // this list only offers devices that can still be paired.
            if (e.Device == null)
                return;

            if (string.IsNullOrEmpty(e.Device.Name))
                return;

            if (e.Device.BondState == Bond.Bonded || e.Device.BondState == Bond.Bonding)
            {
                return;
            }
            ListAdapter.Add(e.Device.Name);
            FoundDevices.Add(e.Device);
        }

        void Rec_BondStateChanged(object sender, BondStateChangedEventArgs e)
        {
            switch (e.NewState)
            {
                case Bond.Bonded:
                    // When pairing completes, the device leaves the found list by its name and by
                    // its object, then reappears through the rebuilt paired list.
                    ListAdapter.Remove(e.Device.Name);
                    FoundDevices.Remove(e.Device);
                    InitializeBluetooth();

                    Toast.MakeText(mainActivityThis, "Coupled with " + e.Device.Name, ToastLength.Short).Show();
                    break;
                case Bond.Bonding:
                    Toast.MakeText(mainActivityThis, "Bonding with " + e.Device.Name, ToastLength.Short).Show();
                    break;
            }
        }

        /// <summary>
        /// Works as a toggle. If discovery is running, it is cancelled, and the DiscoveryFinished
        /// broadcast resets the button text. Otherwise both found lists are cleared together before
        /// a new discovery starts.
        /// </summary>
        void BtnDiscover_Click(object sender, EventArgs e)
        {
            if (_adapter.IsDiscovering)
            {
                _adapter.CancelDiscovery();
                return;
            }
            ListAdapter.Clear();
            FoundDevices.Clear();
            _adapter.StartDiscovery();
        }
    }

    /// <summary>
    /// Read-only carrier for the device that the receiver passes to Rec_DeviceFound.
    /// </summary>
    public class DeviceFoundEventArgs : EventArgs
    {
        private Android.Bluetooth.BluetoothDevice device;
        public DeviceFoundEventArgs(Android.Bluetooth.BluetoothDevice Device) { device = Device; }
        public Android.Bluetooth.BluetoothDevice Device { get { return device; } }
    }
}
