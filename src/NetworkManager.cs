using System;
using System.Collections.Generic;
using System.Reflection;
using Com.Message;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using NetSocket;

/// <summary>
/// The client's link to the game server. Requests go out through ClientHandle.Send; frames read
/// by the connection's background thread wait in _MsgVec until the main thread takes them.
/// </summary>
public partial class NetworkManager : Session
{
    public static NetworkManager ClientHandle = new NetworkManager();

    /// <summary>
    /// The wire id of each message class, by class name: the [OriginalName] of its
    /// obretix_wwMessageEnum.Types.MessageID value.
    /// </summary>
    public static readonly Dictionary<string, int> MessageIds = BuildMessageIds();

    /// <summary>
    /// Seconds between two connection attempts while the link is down.
    /// </summary>
    private const double ReconnectDelay = 3;

    /// <summary>
    /// Seconds between two heartbeats while connected.
    /// </summary>
    private const double HeartbeatInterval = 5;

    /// <summary>
    /// Set when the connection drops, cleared by the reconnection reply.
    /// </summary>
    public bool IsReConencting;

    private DateTime _nextReconnect;

    /// <summary>
    /// Set when a reconnection request went out on a new connection: the first reply on it
    /// answers that request.
    /// </summary>
    private bool _reconnectSent;
    private DateTime _nextHeartbeat;

    /// <summary>
    /// The account, site and player of the last login and player-data requests: a reconnection
    /// names them again.
    /// </summary>
    private string _userName;
    private string _site;
    private int _playerId;

    public NetworkManager()
    {
        _MsgVec = new List<MsgProcesser>();
    }

    private static Dictionary<string, int> BuildMessageIds()
    {
        Dictionary<string, int> ids = new Dictionary<string, int>();
        foreach (FieldInfo field in typeof(obretix_wwMessageEnum.Types.MessageID).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            ids[field.GetCustomAttribute<OriginalNameAttribute>().Name] = (int)field.GetValue(null);
        }
        return ids;
    }

    /// <summary>
    /// Connects to GameData.ServerIp:ServerPort, dropping any earlier connection. When they are
    /// unset they come from the GAME_SERVER setting ("host:port"), by default the server
    /// stand-in on 127.0.0.1:7010.
    /// </summary>
    public bool Connect()
    {
        if (string.IsNullOrEmpty(GameData.ServerIp))
        {
            string[] setting = (Environment.GetEnvironmentVariable("GAME_SERVER") ?? "127.0.0.1:7010").Split(':');
            GameData.ServerIp = setting[0];
            GameData.ServerPort = int.Parse(setting[1]);
        }
        if (_conn != null)
        {
            _conn.Close();
            // Its frames not yet handled go with it: a new game must not take the last one's.
            lock (_MsgVec)
            {
                _MsgVec.Clear();
            }
        }
        try
        {
            _conn = Connection.Connect(GameData.ServerIp, GameData.ServerPort, Received);
        }
        catch (Exception e)
        {
            LoggerHelper.Warning("connect to " + GameData.ServerIp + ":" + GameData.ServerPort + " failed: " + e.Message);
            return false;
        }
        LoggerHelper.Info("connected to " + GameData.ServerIp + ":" + GameData.ServerPort);
        return true;
    }

    private void Received(Connection conn, MsgProcesser msg)
    {
        lock (_MsgVec)
        {
            _MsgVec.Add(msg);
        }
    }

    /// <summary>
    /// Sends a request; its id comes from its class name. Without a connection it is dropped.
    /// </summary>
    public void Send(IMessage msg)
    {
        string name = msg.GetType().Name;
        int id;
        if (!MessageIds.TryGetValue(name, out id))
        {
            LoggerHelper.Warning(name + " has no message id");
            return;
        }
        if (_conn == null || _conn.IsClosed)
        {
            LoggerHelper.Warning(name + " dropped: not connected");
            return;
        }
        obretix_wwC_USER_LOGIN_NEW login = msg as obretix_wwC_USER_LOGIN_NEW;
        if (login != null)
        {
            _userName = login.UserName;
            _site = login.Site;
        }
        obretix_wwC_USER_REQUEST_DATA_NEW request = msg as obretix_wwC_USER_REQUEST_DATA_NEW;
        if (request != null)
        {
            _playerId = request.PlayerID;
        }
        _conn.Send(id, msg.ToByteArray());
    }

    /// <summary>
    /// Runs the handler of each queued frame, in arrival order (NetworkManager.Dispatch.cs, which
    /// enters the build with NetSocket.MessageHandler; until then the frames stay queued).
    /// </summary>
    partial void DispatchMessages();

    /// <summary>
    /// Takes the oldest received frame off the queue, or null when none waits.
    /// </summary>
    public MsgProcesser NextMessage()
    {
        lock (_MsgVec)
        {
            if (_MsgVec.Count == 0)
            {
                return null;
            }
            MsgProcesser msg = _MsgVec[0];
            _MsgVec.RemoveAt(0);
            return msg;
        }
    }

    /// <summary>
    /// The main thread's per-frame step. Connection.cur_server_tm follows the game clock. While
    /// connected a heartbeat goes out every few seconds. When the connection has dropped (or the
    /// first one failed), the client is marked as reconnecting and tries again every few seconds;
    /// once back, a logged-in client asks the server to re-bind its player. The frames received
    /// so far are handed to their handlers first.
    /// </summary>
    public void Update()
    {
        if (APP.Instance != null)
        {
            Connection.cur_server_tm = APP.Instance.timer.GetServerMilliseconds();
        }
        DispatchMessages();
        DateTime now = DateTime.UtcNow;
        if (_conn == null || _conn.IsClosed)
        {
            if (now < _nextReconnect)
            {
                return;
            }
            IsReConencting = true;
            _nextReconnect = now.AddSeconds(ReconnectDelay);
            if (Connect() && _userName != null)
            {
                CServicesPlayer.SendReConnection(_userName, _playerId, _site);
                _reconnectSent = true;
            }
            return;
        }
        if (now >= _nextHeartbeat)
        {
            _nextHeartbeat = now.AddSeconds(HeartbeatInterval);
            CServicesCommon.SendHeartbeat();
        }
    }
}
