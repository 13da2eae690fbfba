// Stand-in of UsbSerialForAndroid's extensions (Hoho.Android.UsbSerial.Extensions and .Util):
// the I/O manager reads the port on its own thread and raises DataReceived with each chunk.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Hardware.Usb;
using Hoho.Android.UsbSerial.Driver;

namespace Hoho.Android.UsbSerial.Extensions
{
    public static class UsbSerialProberExtensions
    {
        /// <summary>The stand-in's device list is at hand, so the task is done at once.</summary>
        public static Task<IList<IUsbSerialDriver>> FindAllDriversAsync(this UsbSerialProber prober, UsbManager manager) =>
            Task.FromResult(prober.FindAllDrivers(manager));
    }

    public class SerialDataReceivedArgs : EventArgs
    {
        public SerialDataReceivedArgs(byte[] data) { Data = data; }
        public byte[] Data { get; }
    }

    public class UsbSerialPortInfo
    {
        public UsbSerialPortInfo(UsbSerialPort port)
        {
            VendorId = port.Driver.Device.VendorId;
            DeviceId = port.Driver.Device.DeviceId;
            PortNumber = port.PortNumber;
        }

        public int VendorId { get; set; }
        public int DeviceId { get; set; }
        public int PortNumber { get; set; }
    }

    public class SerialInputOutputManager : IDisposable
    {
        const int ReadTimeout = 200;
        readonly UsbSerialPort port;
        Thread reader;
        volatile bool open;

        public SerialInputOutputManager(UsbSerialPort port) { this.port = port; }

        public int BaudRate { get; set; } = 9600;
        public int DataBits { get; set; } = 8;
        public StopBits StopBits { get; set; } = StopBits.One;
        public Parity Parity { get; set; } = Parity.None;
        public bool IsOpen => open;

        public event EventHandler<SerialDataReceivedArgs> DataReceived;
        public event EventHandler<UnhandledExceptionEventArgs> ErrorReceived;

        public void Open(UsbManager usbManager, int readBufferSize = 4096)
        {
            if (open)
                throw new InvalidOperationException("Already open");
            port.Open(usbManager.OpenDevice(port.Driver.Device));
            port.SetParameters(BaudRate, DataBits, StopBits, Parity);
            open = true;
            reader = new Thread(() => Run(readBufferSize)) { IsBackground = true, Name = "SerialInputOutputManager" };
            reader.Start();
        }

        public void Close()
        {
            if (!open)
                return;
            open = false;
            port.Close();
            if (reader != Thread.CurrentThread)
                reader?.Join();
        }

        public void Dispose() => Close();

        void Run(int bufferSize)
        {
            var buffer = new byte[bufferSize];
            try
            {
                while (open)
                {
                    int n = port.Read(buffer, ReadTimeout);
                    if (n > 0)
                    {
                        var data = new byte[n];
                        Array.Copy(buffer, data, n);
                        DataReceived?.Invoke(this, new SerialDataReceivedArgs(data));
                    }
                }
            }
            catch (Exception e) when (open)
            {
                open = false;
                ErrorReceived?.Invoke(this, new UnhandledExceptionEventArgs(e, false));
            }
            catch (Exception)
            {
            }
        }
    }
}

namespace Hoho.Android.UsbSerial.Util
{
    /// <summary>
    /// RequestPermissionAsync ignores the context and never asks the user; the library sends a
    /// permission request through the USB manager and waits for the user's answer.
    /// </summary>
    public static class UsbManagerExtensions
    {
        /// <summary>The stand-in's USB manager grants every device.</summary>
        public static Task<bool> RequestPermissionAsync(this UsbManager manager, UsbDevice device, Context context) =>
            Task.FromResult(manager.HasPermission(device));
    }

    public static class HexDump
    {
        public static string ToHexString(short value) => value.ToString("X4");
    }
}

namespace Hoho.Android.UsbSerial
{
    /// <summary>The library's resource ids, which the app's Resource.UpdateIdValues sets.</summary>
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName = 0x7f040001;
            public static int Hello = 0x7f040000;
        }
    }
}
