// Stand-in of Android's USB host API (Mono.Android): UsbManager lists the devices the host attached
// (the receiver stand-in); a connection's bulk transfers carry bytes to and from the device. When the
// host detaches a device, the list drops it, its link is cut and ActionUsbDeviceDetached is broadcast.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Hardware.Usb
{
    public partial class UsbManager : Java.Lang.Object
    {
        public const string ActionUsbDeviceDetached = "android.hardware.usb.action.USB_DEVICE_DETACHED";
        public const string ExtraDevice = "device";

        readonly Dictionary<string, UsbDevice> devices = new Dictionary<string, UsbDevice>();

        public UsbManager() { }
        protected UsbManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IDictionary<string, UsbDevice> DeviceList { get { lock (devices) return new Dictionary<string, UsbDevice>(devices); } }

        /// <summary>
        /// Permission is always granted here; Android answers false until the user has granted the
        /// app access to that device.
        /// </summary>
        public bool HasPermission(UsbDevice device) => true;

        public UsbDeviceConnection OpenDevice(UsbDevice device)
        {
            device.Link.Open();
            return new UsbDeviceConnection(device);
        }

        /// <summary>Plugs a device in (the host does this).</summary>
        internal void Attach(UsbDevice device) { lock (devices) devices[device.DeviceName] = device; }

        /// <summary>Unplugs a device (the host does this); false if it was not attached.</summary>
        internal bool Detach(UsbDevice device)
        {
            lock (devices)
                if (!devices.Remove(device.DeviceName))
                    return false;
            device.Link.Close();
            AppProcess.SendBroadcast(new Intent(ActionUsbDeviceDetached).PutExtra(ExtraDevice, device));
            return true;
        }
    }

    public partial class UsbDevice : Java.Lang.Object
    {
        internal readonly DeviceLink Link = new DeviceLink();
        readonly UsbInterface usbInterface = new UsbInterface();

        internal UsbDevice(string deviceName, int vendorId, int productId, int deviceId)
        {
            DeviceName = deviceName;
            VendorId = vendorId;
            ProductId = productId;
            DeviceId = deviceId;
        }
        protected UsbDevice(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string DeviceName { get; }
        public int VendorId { get; }
        public int ProductId { get; }
        public int DeviceId { get; }
        /// <summary>
        /// The index is ignored and the device's single interface comes back; Android indexes the
        /// device's interfaces and fails on a bad index.
        /// </summary>
        public UsbInterface GetInterface(int index) => usbInterface;
    }

    public partial class UsbInterface : Java.Lang.Object
    {
        readonly UsbEndpoint[] endpoints = { new UsbEndpoint(UsbAddressing.In), new UsbEndpoint(UsbAddressing.Out) };

        internal UsbInterface() { }
        protected UsbInterface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Endpoint 0 is always the in endpoint and 1 the out endpoint, whatever the device; on
        /// Android the order follows the device's descriptors.
        /// </summary>
        public UsbEndpoint GetEndpoint(int index) => endpoints[index];
    }

    public partial class UsbEndpoint : Java.Lang.Object
    {
        internal UsbEndpoint(UsbAddressing direction) { Direction = direction; }
        protected UsbEndpoint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public UsbAddressing Direction { get; }
    }

    public enum UsbAddressing { Out = 0, In = 128 }

    public partial class UsbDeviceConnection : Java.Lang.Object
    {
        readonly UsbDevice device;

        internal UsbDeviceConnection(UsbDevice device) { this.device = device; }
        protected UsbDeviceConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Always true here; Android returns false when the interface cannot be claimed.
        /// </summary>
        public bool ClaimInterface(UsbInterface intf, bool force) => true;

        public int BulkTransfer(UsbEndpoint endpoint, byte[] buffer, int length, int timeout)
        {
            if (!device.Link.IsOpen)
                return -1;
            if (endpoint.Direction == UsbAddressing.In)
                return device.Link.Read(buffer, 0, length, timeout);
            device.Link.Write(buffer, 0, length);
            return length;
        }

        public void Close() => device.Link.Close();
    }
}
