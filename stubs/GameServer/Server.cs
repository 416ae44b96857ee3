// Stand-in for the game's server: accepts the client on 127.0.0.1, speaks its framing and RC4 (NetSocket.Connection) and answers requests from in-memory state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Google.Protobuf;
using NetSocket;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// Message names by wire id; ids that several enum values share list all their names.
        /// </summary>
        private static readonly Dictionary<int, string> Names = NetworkManager.MessageIds
            .GroupBy(p => p.Value)
            .ToDictionary(g => g.Key, g => string.Join("/", g.Select(p => p.Key)));

        /// <summary>
        /// One connected client: the account and player it logged in with, the map its player
        /// stands on (0 before the first map entry) and where on it (server units).
        /// </summary>
        private class Client
        {
            public Connection connection;
            public string userName;
            public Com.Message.obretix_wwRoleMsg role;
            public int mapId;
            public int posX;
            public int posY;
        }

        private TcpListener _listener;
        private int _port;
        private readonly Dictionary<Connection, Client> _clients = new Dictionary<Connection, Client>();
        private readonly Dictionary<int, Action<Client, byte[]>> _requests = new Dictionary<int, Action<Client, byte[]>>();
        private Timer _sweep;

        /// <summary>
        /// Port 0 picks a free port at the first Start; Port tells which.
        /// </summary>
        public Server(int port)
        {
            _port = port;
            AddLoginRequests();
            AddSocialRequests();
            AddBagRequests();
            AddTaskRequests();
            AddFeatureRequests();
            AddStarRequests();
            AddHudRequests();
            AddRoutes();
            AddBossRequests();
            AddTreasuryRequests();
            AddDragonRequests();
            AddAuctionRequests();
            AddPanelRequests();
            AddInstanceRequests();
            AddMountRequests();
            AddViewRequests();
            AddOfflineRequests();
        }

        public int Port
        {
            get { return _port; }
        }

        /// <summary>
        /// The level new roles start at: player.json's unless set (the --level switch).
        /// </summary>
        public int NewRoleLevel
        {
            get { return _data.level; }
            set { _data.level = value; }
        }

        /// <summary>
        /// Listens on the port, again after a Stop; accounts and players stay as they were.
        /// </summary>
        public void Start()
        {
            _listener = new TcpListener(IPAddress.Loopback, _port);
            _listener.Start();
            _port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Thread accept = new Thread(AcceptLoop);
            accept.IsBackground = true;
            accept.Start();
            _sweep = new Timer(state => Sweep(), null, 200, 200);
        }

        /// <summary>
        /// Stops listening and closes every client connection.
        /// </summary>
        public void Stop()
        {
            _listener.Stop();
            _sweep.Dispose();
            lock (_clients)
            {
                foreach (Connection connection in _clients.Keys)
                {
                    connection.Close();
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
                    // The client is known before its first frame can arrive.
                    lock (_clients)
                    {
                        Connection connection = Connection.Accept(socket, Received);
                        Client client = new Client();
                        client.connection = connection;
                        _clients[connection] = client;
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
            catch (InvalidOperationException)
            {
                // Stop came before the loop's first accept.
            }
        }

        /// <summary>
        /// Closed connections leave: their players leave the others' view.
        /// </summary>
        private void Sweep()
        {
            lock (_clients)
            {
                foreach (Client client in _clients.Values.Where(c => c.connection.IsClosed).ToList())
                {
                    _clients.Remove(client.connection);
                    LeaveView(client);
                }
            }
        }

        private static string Name(int id)
        {
            string name;
            return Names.TryGetValue(id, out name) ? name : "?";
        }

        /// <summary>
        /// Runs on the connection's reader thread; one lock keeps the shared state consistent.
        /// </summary>
        private void Received(Connection connection, MsgProcesser msg)
        {
            lock (_clients)
            {
                Client client;
                if (!_clients.TryGetValue(connection, out client))
                {
                    return;
                }
                Action<Client, byte[]> request = Route(msg.id);
                bool known = request != null;
                Console.WriteLine("in  " + msg.id + " " + Name(msg.id) + (known ? "" : " (no answer)"));
                if (msg.id == 1031)
                {
                    // A login again (back from the game to the login screen) takes the player out of the world.
                    LeaveView(client);
                }
                if (known)
                {
                    request(client, msg.data);
                }
            }
        }

        private static void Send(Client client, IMessage reply)
        {
            if (client.connection.IsClosed)
            {
                return;
            }
            int id = NetworkManager.MessageIds[reply.GetType().Name];
            Console.WriteLine("out " + id + " " + Name(id));
            client.connection.Send(id, reply.ToByteArray());
        }
    }
}
