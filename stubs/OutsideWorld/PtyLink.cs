// Stand-in of a receiver on a UART (the outside world): socat makes a pseudo-terminal pair whose
// app side is a link such as /dev/ttyS9, and the other side is bridged both ways to a
// UbloxReceiver.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace OutsideWorld
{
    public sealed class PtyLink : IDisposable
    {
        readonly string appSidePath, receiverSidePath;
        readonly UbloxReceiver receiver;
        readonly TextWriter console;
        // Nothing reads the pseudo-terminal while the app has it closed, so writes would block:
        // the receiver's output is queued, and dropped while the queue is full.
        readonly BlockingCollection<byte[]> toApp = new BlockingCollection<byte[]>(64);
        Process socat;
        FileStream reader, writer;
        volatile bool disposed;

        /// <param name="appSidePath">The path the app opens, e.g. /dev/ttyS9 (the UART finder lists /dev/ttyS*).</param>
        public PtyLink(string appSidePath, UbloxReceiver receiver, TextWriter console)
        {
            this.appSidePath = appSidePath;
            this.receiver = receiver;
            this.console = console;
            receiverSidePath = Path.Combine(Path.GetTempPath(), $"ublox-{Environment.ProcessId}-{Path.GetFileName(appSidePath)}");
        }

        public string AppSidePath => appSidePath;

        /// <summary>Starts socat (it must be installed), waits for both links and starts the bridge.</summary>
        public void Start()
        {
            var info = new ProcessStartInfo("socat") { UseShellExecute = false };
            info.ArgumentList.Add($"pty,raw,echo=0,link={appSidePath}");
            info.ArgumentList.Add($"pty,raw,echo=0,link={receiverSidePath}");
            socat = Process.Start(info);
            var waited = Stopwatch.StartNew();
            while (!(File.Exists(appSidePath) && File.Exists(receiverSidePath)))
            {
                if (socat.HasExited || waited.ElapsedMilliseconds > 5000)
                    throw new IOException($"socat did not make {appSidePath}");
                Thread.Sleep(20);
            }
            reader = new FileStream(receiverSidePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            writer = new FileStream(receiverSidePath, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            receiver.Output += Queue;
            new Thread(Read) { IsBackground = true, Name = "pty reader" }.Start();
            new Thread(Write) { IsBackground = true, Name = "pty writer" }.Start();
            console.WriteLine($"pty: receiver on {appSidePath}");
        }

        public void Dispose()
        {
            disposed = true;
            receiver.Output -= Queue;
            toApp.CompleteAdding();
            if (socat != null && !socat.HasExited)
                socat.Kill();
            socat?.WaitForExit(2000);
            reader?.Dispose();
            writer?.Dispose();
            // Killed, socat leaves its links behind.
            foreach (var link in new[] { appSidePath, receiverSidePath })
            {
                if (new FileInfo(link).LinkTarget != null)
                    File.Delete(link);
            }
        }

        void Queue(byte[] data)
        {
            try { toApp.TryAdd(data); }
            catch (InvalidOperationException) { } // the link is closed
        }

        void Read()
        {
            var buffer = new byte[4096];
            try
            {
                int n;
                while (!disposed && (n = reader.Read(buffer, 0, buffer.Length)) > 0)
                    receiver.Input(buffer, 0, n);
            }
            catch (Exception ex)
            {
                if (!disposed)
                    console.WriteLine("pty: " + ex.Message);
            }
        }

        void Write()
        {
            try
            {
                foreach (var data in toApp.GetConsumingEnumerable())
                    writer.Write(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                if (!disposed)
                    console.WriteLine("pty: " + ex.Message);
            }
        }
    }
}
