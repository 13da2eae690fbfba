// Stand-in of UsbSerialForAndroid's drivers (Hoho.Android.UsbSerial.Driver): the prober matches
// the attached devices against its probe table; a port reads and writes through bulk transfers.
using System;
using System.Collections.Generic;
using Android.Hardware.Usb;

namespace Hoho.Android.UsbSerial.Driver
{
    public enum StopBits { One = 1, Two = 2, OnePointFive = 3 }

    public enum Parity { None = 0, Odd = 1, Even = 2, Mark = 3, Space = 4 }

    public interface IUsbSerialDriver
    {
        UsbDevice Device { get; }
        IList<UsbSerialPort> Ports { get; }
        UsbDevice GetDevice();
    }

    public abstract class UsbSerialDriver : IUsbSerialDriver
    {
        protected UsbSerialDriver(UsbDevice device)
        {
            Device = device;
            Ports = new List<UsbSerialPort> { new CommonUsbSerialPort(this, 0) };
        }

        public UsbDevice Device { get; }
        public IList<UsbSerialPort> Ports { get; }
        public UsbDevice GetDevice() => Device;
        public override string ToString() => GetType().Name + " " + Device.DeviceName;
    }

    public class CdcAcmSerialDriver : UsbSerialDriver
    {
        public CdcAcmSerialDriver(UsbDevice device) : base(device) { }
    }

    public class ProlificSerialDriver : UsbSerialDriver
    {
        public ProlificSerialDriver(UsbDevice device) : base(device) { }
    }

    public abstract class UsbSerialPort
    {
        public abstract IUsbSerialDriver Driver { get; }
        public abstract int PortNumber { get; }
        public IUsbSerialDriver GetDriver() => Driver;
        public abstract void Open(UsbDeviceConnection connection);
        public abstract void Close();
        public abstract int Read(byte[] dest, int timeoutMillis);
        public abstract int Write(byte[] src, int timeoutMillis);
        public abstract void SetParameters(int baudRate, int dataBits, StopBits stopBits, Parity parity);
    }

    /// <summary>A port: the device's interface 0, endpoint 0 in and 1 out.</summary>
    class CommonUsbSerialPort : UsbSerialPort
    {
        readonly IUsbSerialDriver driver;
        readonly int portNumber;
        UsbDeviceConnection connection;

        public CommonUsbSerialPort(IUsbSerialDriver driver, int portNumber)
        {
            this.driver = driver;
            this.portNumber = portNumber;
        }

        public override IUsbSerialDriver Driver => driver;
        public override int PortNumber => portNumber;

        public override void Open(UsbDeviceConnection connection)
        {
            if (this.connection != null)
                throw new Java.IO.IOException("Already open");
            this.connection = connection;
            connection.ClaimInterface(driver.Device.GetInterface(0), true);
        }

        public override void Close()
        {
            connection?.Close();
            connection = null;
        }

        public override int Read(byte[] dest, int timeoutMillis) =>
            Connection.BulkTransfer(driver.Device.GetInterface(0).GetEndpoint(0), dest, dest.Length, timeoutMillis);

        public override int Write(byte[] src, int timeoutMillis)
        {
            int n = Connection.BulkTransfer(driver.Device.GetInterface(0).GetEndpoint(1), src, src.Length, timeoutMillis);
            if (n < 0)
                throw new Java.IO.IOException("Error writing " + src.Length + " bytes");
            return n;
        }

        /// <summary>
        /// All four settings are ignored here, while the library's CDC ACM and Prolific drivers
        /// send them to the device through control transfers.
        /// </summary>
        public override void SetParameters(int baudRate, int dataBits, StopBits stopBits, Parity parity) { }

        UsbDeviceConnection Connection => connection ?? throw new Java.IO.IOException("Connection closed");

        public override string ToString() => "<" + driver.GetType().Name + " device_name=" + driver.Device.DeviceName + " port_number=" + portNumber + ">";
    }

    public class ProbeTable
    {
        readonly Dictionary<(int, int), Type> products = new Dictionary<(int, int), Type>();

        public ProbeTable AddProduct(int vendorId, int productId, Type driverType)
        {
            products[(vendorId, productId)] = driverType;
            return this;
        }

        public Type FindDriver(int vendorId, int productId) => products.TryGetValue((vendorId, productId), out var t) ? t : null;
    }

    public class UsbSerialProber
    {
        readonly ProbeTable probeTable;

        public UsbSerialProber(ProbeTable probeTable) { this.probeTable = probeTable; }

        /// <summary>A new table of the library's own products; none of them is needed here.</summary>
        public static ProbeTable DefaultProbeTable => new ProbeTable();

        public IList<IUsbSerialDriver> FindAllDrivers(UsbManager usbManager)
        {
            var result = new List<IUsbSerialDriver>();
            foreach (var device in usbManager.DeviceList.Values)
            {
                var driver = ProbeDevice(device);
                if (driver != null)
                    result.Add(driver);
            }
            return result;
        }

        public IUsbSerialDriver ProbeDevice(UsbDevice device)
        {
            var type = probeTable.FindDriver(device.VendorId, device.ProductId);
            return type == null ? null : (IUsbSerialDriver)Activator.CreateInstance(type, device);
        }
    }
}
