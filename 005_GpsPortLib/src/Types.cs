using System;

namespace GpsPortLib
{
    /// <summary>Baud rates; each value is the rate itself.</summary>
    public enum BaudRateSpeed
    {
        Baud9600 = 9600,
        Baud19200 = 19200,
        Baud38400 = 38400,
        Baud57600 = 57600,
        Baud115200 = 115200
    }

    /// <summary>Navigation rates; each value is the rate in Hz.</summary>
    public enum HzSpeed
    {
        Hz1 = 1,
        Hz2 = 2,
        Hz5 = 5,
        Hz10 = 10
    }

    public class NmeaEventArgs : EventArgs
    {
        public NmeaEventArgs(string text)
        {
            Text = text;
        }

        /// <summary>The sentence with its line end.</summary>
        public string Text { get; private set; }
    }

    public class UbxEventArgs : EventArgs
    {
        public UbxEventArgs(byte[] data)
        {
            Data = data;
        }

        /// <summary>The whole frame, sync bytes to checksum.</summary>
        public byte[] Data { get; private set; }
    }

    /// <summary>The serial device could not be opened.</summary>
    public class UartPortException : Exception
    {
        public UartPortException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
