using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace GpsPortLib
{
    /// <summary>
    /// A receiver on a serial device (UART). The reader splits the bytes into NMEA sentences and
    /// UBX frames and raises an event for each one whose checksum holds.
    /// </summary>
    public class GpsPort
    {
        private readonly string devicePath;
        private SerialPort port;
        private Thread reader;
        private volatile bool reading;
        private readonly List<byte> packet = new List<byte>();

        public event EventHandler<NmeaEventArgs> DataReceivedNmea;
        public event EventHandler<UbxEventArgs> DataReceivedUbx;

        public GpsPort(string devicePath)
        {
            this.devicePath = devicePath;
        }

        /// <summary>
        /// Opens the device at the baud rate (8N1), sends the rate command, then the baud-rate
        /// command 50 ms later, as the app's USB path does, and starts reading. Throws
        /// UartPortException when the device cannot be opened.
        /// </summary>
        public bool OpenAndConfigurePort(BaudRateSpeed baudRate, HzSpeed hz)
        {
            port = new SerialPort(devicePath, (int)baudRate, Parity.None, 8, StopBits.One) { ReadTimeout = 200 };
            try
            {
                port.Open();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                throw new UartPortException("Cannot open " + devicePath + ": " + ex.Message, ex);
            }
            switch (hz)
            {
                case HzSpeed.Hz1: SendCommand(GpsPortCommands.getSetGz1()); break;
                case HzSpeed.Hz2: SendCommand(GpsPortCommands.getSetGz2()); break;
                case HzSpeed.Hz5: SendCommand(GpsPortCommands.getSetGz5()); break;
                case HzSpeed.Hz10: SendCommand(GpsPortCommands.getSetGz10()); break;
            }
            Thread.Sleep(50);
            switch (baudRate)
            {
                case BaudRateSpeed.Baud9600: SendCommand(GpsPortCommands.getSetBoundRate9600()); break;
                case BaudRateSpeed.Baud19200: SendCommand(GpsPortCommands.getSetBoundRate19200()); break;
                case BaudRateSpeed.Baud38400: SendCommand(GpsPortCommands.getSetBoundRate38400()); break;
                case BaudRateSpeed.Baud57600: SendCommand(GpsPortCommands.getSetBoundRate57600()); break;
                case BaudRateSpeed.Baud115200: SendCommand(GpsPortCommands.getSetBoundRate115200()); break;
            }
            reading = true;
            reader = new Thread(Read) { IsBackground = true, Name = "GpsPort " + devicePath };
            reader.Start();
            return port.IsOpen;
        }

        public void SendCommand(byte[] data)
        {
            port.Write(data, 0, data.Length);
        }

        /// <summary>Stops the reader and closes the device.</summary>
        public void ClosePort()
        {
            reading = false;
            reader?.Join();
            port?.Close();
        }

        private void Read()
        {
            byte[] buffer = new byte[4096];
            while (reading)
            {
                int count;
                try
                {
                    count = port.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
                {
                    break;          // the device went away, or its stream was closed under the reader
                }
                for (int i = 0; i < count; i++)
                    Process(buffer[i]);
            }
        }

        /// <summary>
        /// Adds one byte to the packet in progress: a sentence from '$' to its line feed, or a
        /// frame from B5 62 to its two checksum bytes. Bytes between packets are skipped.
        /// </summary>
        private void Process(byte b)
        {
            if (packet.Count == 0)
            {
                if (b == '$' || b == 0xB5)
                    packet.Add(b);
                return;
            }
            packet.Add(b);
            if (packet[0] == '$')
            {
                if (b == '\n')
                {
                    string text = Encoding.ASCII.GetString(packet.ToArray());
                    packet.Clear();
                    if (NmeaChecksumHolds(text))
                        DataReceivedNmea?.Invoke(this, new NmeaEventArgs(text));
                }
                else if (packet.Count > 256)
                    packet.Clear();
            }
            else if (packet.Count == 2 && b != 0x62)
                packet.Clear();
            else if (packet.Count >= 8 && packet.Count == 8 + (packet[4] | packet[5] << 8))
            {
                byte[] frame = packet.ToArray();
                packet.Clear();
                byte[] check = GpsPortCommands.Frame(frame[2], frame[3], frame[6..^2]);
                if (check[^2] == frame[^2] && check[^1] == frame[^1])
                    DataReceivedUbx?.Invoke(this, new UbxEventArgs(frame));
            }
        }

        /// <summary>The XOR of the characters between '$' and '*' equals the two hex digits after '*'.</summary>
        private static bool NmeaChecksumHolds(string text)
        {
            int star = text.IndexOf('*');
            if (star < 0 || star + 3 > text.Length)
                return false;
            byte sum = 0;
            for (int i = 1; i < star; i++)
                sum ^= (byte)text[i];
            return text.Substring(star + 1, 2) == sum.ToString("X2");
        }
    }
}
