// Part of the Android stand-in (no Android counterpart): the wire between the app and a device
// stand-in (a USB device, a Bluetooth device). While the app has it open, bytes from the device
// queue for the app to read; bytes the app writes go to ToDevice.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    internal class DeviceLink
    {
        readonly Queue<byte[]> queue = new Queue<byte[]>();
        byte[] current;
        int offset;

        /// <summary>Where the app's writes go (set by the host).</summary>
        public Action<byte[]> ToDevice;
        public bool IsOpen { get; private set; }

        public void Open()
        {
            lock (queue)
            {
                queue.Clear();
                current = null;
                IsOpen = true;
            }
        }

        public void Close()
        {
            lock (queue)
            {
                IsOpen = false;
                Monitor.PulseAll(queue);
            }
        }

        /// <summary>Bytes the device sends; dropped while the app does not have the link open.</summary>
        public void FromDevice(byte[] data)
        {
            lock (queue)
            {
                if (!IsOpen)
                    return;
                queue.Enqueue(data);
                Monitor.PulseAll(queue);
            }
        }

        public void Write(byte[] buffer, int index, int count)
        {
            var data = new byte[count];
            Array.Copy(buffer, index, data, 0, count);
            ToDevice?.Invoke(data);
        }

        /// <summary>Reads what has come, waiting up to timeout ms (-1: until data or close); 0 when none.</summary>
        public int Read(byte[] buffer, int index, int count, int timeout)
        {
            lock (queue)
            {
                var deadline = DateTime.UtcNow.AddMilliseconds(timeout);
                while (current == null && queue.Count == 0 && IsOpen)
                {
                    int left = timeout < 0 ? Timeout.Infinite : (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                    if (timeout >= 0 && left <= 0)
                        return 0;
                    Monitor.Wait(queue, left);
                }
                if (current == null)
                {
                    if (queue.Count == 0)
                        return 0;
                    current = queue.Dequeue();
                    offset = 0;
                }
                int n = Math.Min(count, current.Length - offset);
                Array.Copy(current, offset, buffer, index, n);
                offset += n;
                if (offset == current.Length)
                    current = null;
                return n;
            }
        }
    }
}
