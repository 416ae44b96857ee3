// Stand-in for the game's server: accepts the client on 127.0.0.1 and speaks its framing and RC4 (NetSocket.Connection).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NetSocket;

namespace GameServer
{
    public class Server
    {
        /// <summary>
        /// Message names by wire id; ids that several enum values share list all their names.
        /// </summary>
        private static readonly Dictionary<int, string> Names = NetworkManager.MessageIds
            .GroupBy(p => p.Value)
            .ToDictionary(g => g.Key, g => string.Join("/", g.Select(p => p.Key)));

        private readonly TcpListener _listener;
        private readonly List<Connection> _clients = new List<Connection>();

        /// <summary>
        /// Port 0 picks a free port; Port tells which.
        /// </summary>
        public Server(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            _listener.Start();
            Thread accept = new Thread(AcceptLoop);
            accept.IsBackground = true;
            accept.Start();
        }

        /// <summary>
        /// Stops listening and closes every client connection.
        /// </summary>
        public void Stop()
        {
            _listener.Stop();
            lock (_clients)
            {
                foreach (Connection client in _clients)
                {
                    client.Close();
                }
                _clients.Clear();
            }
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    Socket socket = _listener.AcceptSocket();
                    Connection client = Connection.Accept(socket, Received);
                    lock (_clients)
                    {
                        _clients.Add(client);
                    }
                }
            }
            catch (SocketException)
            {
                // Stop closed the listener.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private static string Name(int id)
        {
            string name;
            return Names.TryGetValue(id, out name) ? name : "?";
        }

        private void Received(Connection client, MsgProcesser msg)
        {
            Console.WriteLine("in  " + msg.id + " " + Name(msg.id));
        }
    }
}
