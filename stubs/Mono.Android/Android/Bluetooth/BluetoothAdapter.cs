// Stand-in of Android's Bluetooth API (Mono.Android): the default adapter is on; the host puts devices
// in its range (links to the receiver stand-in), bonded or not. Discovery reports each device in
// range (ActionFound); CreateBond on an unbonded one pairs it (ActionBondStateChanged: Bonding, then
// Bonded), and it joins the bonded devices. An RFCOMM socket's streams carry bytes to and from the
// device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Bluetooth
{
    public enum Bond { None = 10, Bonding = 11, Bonded = 12 }

    public sealed partial class BluetoothAdapter : Java.Lang.Object
    {
        public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
        public const string ActionDiscoveryStarted = "android.bluetooth.adapter.action.DISCOVERY_STARTED";
        public const string ActionDiscoveryFinished = "android.bluetooth.adapter.action.DISCOVERY_FINISHED";

        readonly List<BluetoothDevice> inRange = new List<BluetoothDevice>();

        internal BluetoothAdapter() { }

        public static BluetoothAdapter DefaultAdapter { get; internal set; } = new BluetoothAdapter();

        /// <summary>
        /// Always true, so the adapter cannot be off in this stub.
        /// </summary>
        public bool IsEnabled => true;
        public bool IsDiscovering { get; private set; }
        /// <summary>
        /// Only devices in range are listed, whereas Android lists every bonded device whether or
        /// not it is nearby.
        /// </summary>
        public ICollection<BluetoothDevice> BondedDevices { get { lock (inRange) return inRange.Where(d => d.BondState == Bond.Bonded).ToArray(); } }

        public bool StartDiscovery()
        {
            IsDiscovering = true;
            AppProcess.SendBroadcast(new Intent(ActionDiscoveryStarted));
            lock (inRange)
                foreach (var device in inRange)
                    AppProcess.SendBroadcast(new Intent(BluetoothDevice.ActionFound).PutExtra(BluetoothDevice.ExtraDevice, device));
            // Discovery ends after two seconds; on Android an inquiry scan takes about twelve.
            Looper.MainLooper.PostDelayed(CancelDiscoveryNow, 2000);
            return true;
        }

        public bool CancelDiscovery()
        {
            if (IsDiscovering)
                CancelDiscoveryNow();
            return true;
        }

        void CancelDiscoveryNow()
        {
            if (!IsDiscovering)
                return;
            IsDiscovering = false;
            AppProcess.SendBroadcast(new Intent(ActionDiscoveryFinished));
        }

        /// <summary>Brings a device in range (the host does this).</summary>
        internal void Add(BluetoothDevice device) { lock (inRange) inRange.Add(device); }
    }

    public sealed partial class BluetoothDevice : Java.Lang.Object
    {
        public const string ActionFound = "android.bluetooth.device.action.FOUND";
        public const string ActionBondStateChanged = "android.bluetooth.device.action.BOND_STATE_CHANGED";
        public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";
        public const string ExtraBondState = "android.bluetooth.device.extra.BOND_STATE";
        public const string ExtraPreviousBondState = "android.bluetooth.device.extra.PREVIOUS_BOND_STATE";

        internal readonly DeviceLink Link = new DeviceLink();

        internal BluetoothDevice(string name, string address, Bond bondState)
        {
            Name = name;
            Address = address;
            BondState = bondState;
        }

        public string Name { get; }
        public string Address { get; }
        public Bond BondState { get; private set; }

        /// <summary>Starts pairing an unbonded device; it is bonded half a second later (no PIN asked).</summary>
        public bool CreateBond()
        {
            if (BondState != Bond.None)
                return false;
            ChangeBondState(Bond.Bonding);
            Looper.MainLooper.PostDelayed(() => ChangeBondState(Bond.Bonded), 500);
            return true;
        }

        void ChangeBondState(Bond state)
        {
            var intent = new Intent(ActionBondStateChanged).PutExtra(ExtraDevice, this)
                .PutExtra(ExtraBondState, (int)state).PutExtra(ExtraPreviousBondState, (int)BondState);
            BondState = state;
            AppProcess.SendBroadcast(intent);
        }

        /// <summary>
        /// The UUID is ignored here; on Android, Connect looks up the service with that UUID on the
        /// device.
        /// </summary>
        public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) => new BluetoothSocket(this);
    }

    public sealed partial class BluetoothSocket : Java.Lang.Object
    {
        readonly BluetoothDevice device;

        internal BluetoothSocket(BluetoothDevice device)
        {
            this.device = device;
            InputStream = new LinkStream(device.Link, true);
            OutputStream = new LinkStream(device.Link, false);
        }

        public Stream InputStream { get; }
        public Stream OutputStream { get; }

        public void Connect() => device.Link.Open();

        public void Close() => device.Link.Close();

        /// <summary>One direction of the socket over the device's link; a read waits for data and gives 0 if the link closes meanwhile; on a closed link it throws.</summary>
        class LinkStream : Stream
        {
            readonly DeviceLink link;
            readonly bool input;

            public LinkStream(DeviceLink link, bool input)
            {
                this.link = link;
                this.input = input;
            }

            public override bool CanRead => input;
            public override bool CanWrite => !input;
            public override bool CanSeek => false;
            public override long Length => throw new NotSupportedException();
            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();

            public override int Read(byte[] buffer, int offset, int count)
            {
                if (!link.IsOpen)
                    throw new Java.IO.IOException("bt socket closed, read return: -1");
                return link.Read(buffer, offset, count, System.Threading.Timeout.Infinite);
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                if (!link.IsOpen)
                    throw new Java.IO.IOException("Broken pipe");
                link.Write(buffer, offset, count);
            }
        }
    }
}
