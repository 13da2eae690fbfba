/*
 * A background reader that turns a stream into events: Start runs Run on a background thread,
 * which copies each read into its own array and raises StreamRead on that thread, so handlers run
 * off the UI thread.
 */
using System;
using System.IO;
using System.Threading;

namespace GpsChipConfigurator
{
    public static class SelectDialog
    {
        /// <summary>
        /// Reads a Bluetooth socket's input stream on its own thread and raises StreamRead with
        /// each chunk, until the stream ends or fails (the socket closed).
        /// </summary>
        public class BluetoothReadThread
        {
            readonly Stream stream;

            public BluetoothReadThread(Stream stream)
            {
                this.stream = stream;
            }

            public event EventHandler<StreamReadEventArgs> StreamRead;

            public void Start()
            {
                // A background thread does not keep the process alive while it is blocked in Read.
                new Thread(Run) { IsBackground = true }.Start();
            }

            void Run()
            {
                byte[] buffer = new byte[1024];
                try
                {
                    int count;
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // A fresh array because the next Read overwrites buffer; a 300-byte read
                        // gives a 300-byte Data, not 1024.
                        byte[] data = new byte[count];
                        Array.Copy(buffer, data, count);
                        // With no subscriber the chunk is dropped.
                        StreamRead?.Invoke(this, new StreamReadEventArgs(data));
                    }
                }
                catch (Exception)
                {
                }
            }

            public class StreamReadEventArgs : EventArgs
            {
                public StreamReadEventArgs(byte[] data) { Data = data; }
                public byte[] Data { get; }
            }
        }
    }
}
