// Stand-in for the TCP server library LiamTcpFramework (Server, OnDataInHandler, DataInEventArgs), with only the
// members the program uses. Server listens with a TcpListener on the given address and port, accepts up to
// maxClients connections, numbers each connection, raises OnDataIn on the connection's own thread with every block
// of bytes one read returns, and Send writes a reply back on the numbered connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LiamTcpFramework
{
    public delegate void OnDataInHandler(object sender, DataInEventArgs e);

    public class DataInEventArgs : EventArgs
    {
        public DataInEventArgs(int connectionId, byte[] data)
        {
            ConnectionId = connectionId;
            Data = data;
        }

        public int ConnectionId { get; private set; }

        public byte[] Data { get; private set; }
    }

    public class Server
    {
        private readonly IPAddress ip;
        private readonly int port;
        private readonly int maxClients;
        private readonly Dictionary<int, TcpClient> clients = new Dictionary<int, TcpClient>();
        private TcpListener listener;
        private int nextId;

        public event OnDataInHandler OnDataIn;

        public Server(IPAddress ip, int port, int maxClients)
        {
            this.ip = ip;
            this.port = port;
            this.maxClients = maxClients;
        }

        public void Start()
        {
            listener = new TcpListener(ip, port);
            listener.Start();
            Thread accept = new Thread(AcceptLoop);
            accept.IsBackground = true;
            accept.Start(listener);
        }

        public void Stop()
        {
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
            lock (clients)
            {
                foreach (TcpClient client in clients.Values)
                {
                    client.Close();
                }
                clients.Clear();
            }
        }

        /// <summary>
        /// Writes count bytes of buf from offset to the connection. A connection that has gone is skipped; a failed
        /// write closes it.
        /// </summary>
        public void Send(int connectionId, byte[] buf, int offset, int count)
        {
            TcpClient client;
            lock (clients)
            {
                if (!clients.TryGetValue(connectionId, out client))
                {
                    return;
                }
            }
            lock (client)
            {
                try
                {
                    client.GetStream().Write(buf, offset, count);
                }
                catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    Drop(connectionId, client);
                }
            }
        }

        private void AcceptLoop(object state)
        {
            TcpListener own = (TcpListener)state;
            while (true)
            {
                TcpClient client;
                try
                {
                    client = own.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;   // Stop() closed the listener
                }
                int id;
                lock (clients)
                {
                    if (clients.Count >= maxClients)
                    {
                        client.Close();
                        continue;
                    }
                    id = nextId++;
                    clients.Add(id, client);
                }
                client.NoDelay = true;
                Thread reader = new Thread(() => ReadLoop(id, client));
                reader.IsBackground = true;
                reader.Start();
            }
        }

        private void ReadLoop(int id, TcpClient client)
        {
            byte[] buffer = new byte[4096];
            try
            {
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    int n = stream.Read(buffer, 0, buffer.Length);
                    if (n <= 0)
                    {
                        break;
                    }
                    byte[] data = new byte[n];
                    Array.Copy(buffer, data, n);
                    try
                    {
                        OnDataIn?.Invoke(this, new DataInEventArgs(id, data));
                    }
                    catch (Exception)
                    {
                        // An exception in the handler loses that block only; the connection stays open.
                    }
                }
            }
            catch (Exception)
            {
                // the connection was reset or closed by Stop()
            }
            Drop(id, client);
        }

        private void Drop(int id, TcpClient client)
        {
            lock (clients)
            {
                if (clients.TryGetValue(id, out TcpClient known) && known == client)
                {
                    clients.Remove(id);
                }
            }
            client.Close();
        }
    }
}
