using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace GpsChipConfigurator
{
    /// <summary>
    /// TCP relay of the receiver's data: every connected client gets the bytes given to Send, and
    /// the bytes each client sends are raised through OnDataReceived. Clients may connect and leave
    /// at any time; one that fails is dropped.
    /// </summary>
    public static class AsynchronousSocketListener
    {
        public delegate void DataReceivedHandler(byte[] data, int length);

        /// <summary>
        /// Raised on a pool thread; only the first length bytes of data are valid, and the buffer
        /// is reused once the handlers return.
        /// </summary>
        public static event DataReceivedHandler OnDataReceived;

        const int BufferSize = 1024;
        static readonly List<Socket> clients = new List<Socket>();
        static Socket listener;

        /// <summary>
        /// Listens on every address of this machine at the given port.
        /// </summary>
        public static void StartListening(int port)
        {
            listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            listener.Bind(new IPEndPoint(IPAddress.Any, port));
            listener.Listen(100);
            listener.BeginAccept(AcceptCallback, listener);
        }

        /// <summary>
        /// Closes the listener and every client, and lets go of the data handlers, which belong to
        /// the activity that is ending.
        /// </summary>
        public static void StopListening()
        {
            OnDataReceived = null;
            listener?.Close();
            listener = null;
            lock (clients)
            {
                foreach (Socket client in clients) client.Close();
                clients.Clear();
            }
        }

        static void AcceptCallback(IAsyncResult ar)
        {
            var server = (Socket)ar.AsyncState;
            Socket client;
            try
            {
                client = server.EndAccept(ar);
                server.BeginAccept(AcceptCallback, server);
            }
            catch (Exception)
            {
                // The listener was closed.
                return;
            }
            lock (clients) clients.Add(client);
            Receive(client, new byte[BufferSize]);
        }

        static void Receive(Socket client, byte[] buffer)
        {
            try
            {
                client.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, ar =>
                {
                    int length = 0;
                    try { length = client.EndReceive(ar); } catch (Exception) { }
                    if (length > 0)
                    {
                        OnDataReceived?.Invoke(buffer, length);
                        Receive(client, buffer);
                    }
                    else Drop(client);
                }, null);
            }
            catch (Exception)
            {
                Drop(client);
            }
        }

        static void Drop(Socket client)
        {
            lock (clients) clients.Remove(client);
            client.Close();
        }

        public static void Send(byte[] data)
        {
            Socket[] all;
            lock (clients) all = clients.ToArray();
            foreach (Socket client in all)
            {
                try
                {
                    client.BeginSend(data, 0, data.Length, SocketFlags.None, ar =>
                    {
                        try { client.EndSend(ar); } catch (Exception) { Drop(client); }
                    }, null);
                }
                catch (Exception)
                {
                    Drop(client);
                }
            }
        }
    }
}
