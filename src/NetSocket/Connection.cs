using System;
using System.Buffers.Binary;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;

namespace NetSocket
{
    /// <summary>
    /// One TCP connection between the client and the game server, used the same way on both
    /// sides. A frame is the body length and the message id (4 bytes each, big-endian), then the
    /// protobuf body. On connecting, the server sends a frame with id 0 whose body is a fresh
    /// random key, in clear; both sides then key one _ARCFourSecurity per direction with it, and
    /// every later body travels encrypted. A background thread reads frames and hands each
    /// decrypted one, with the connection it came on, to the owner.
    /// </summary>
    public class Connection
    {
        /// <summary>
        /// The server's clock in milliseconds.
        /// </summary>
        public static long cur_server_tm;

        private const int KeyLength = 16;

        private readonly Socket _socket;
        private readonly NetworkStream _stream;
        private readonly _ARCFourSecurity _sendCipher = new _ARCFourSecurity();
        private readonly _ARCFourSecurity _receiveCipher = new _ARCFourSecurity();
        private readonly Action<Connection, MsgProcesser> _received;
        private volatile bool _closed;

        private Connection(Socket socket, byte[] key, Action<Connection, MsgProcesser> received)
        {
            _socket = socket;
            _stream = new NetworkStream(socket);
            _sendCipher.SetParameter(new MsgStream(), key);
            _receiveCipher.SetParameter(new MsgStream(), key);
            _received = received;
            Thread reader = new Thread(ReadLoop);
            reader.IsBackground = true;
            reader.Start();
        }

        /// <summary>
        /// True once the peer closed, the socket failed or Close was called.
        /// </summary>
        public bool IsClosed
        {
            get { return _closed; }
        }

        /// <summary>
        /// Client side: connects and waits for the server's key frame.
        /// </summary>
        public static Connection Connect(string ip, int port, Action<Connection, MsgProcesser> received)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(ip, port);
                int id;
                byte[] key = ReadFrame(new NetworkStream(socket), out id);
                if (key == null || id != 0 || key.Length == 0)
                {
                    throw new IOException("the server sent no key");
                }
                return new Connection(socket, key, received);
            }
            catch
            {
                socket.Close();
                throw;
            }
        }

        /// <summary>
        /// Server side: sends a fresh key on an accepted socket.
        /// </summary>
        public static Connection Accept(Socket socket, Action<Connection, MsgProcesser> received)
        {
            byte[] key = RandomNumberGenerator.GetBytes(KeyLength);
            WriteFrame(new NetworkStream(socket), 0, key);
            return new Connection(socket, key, received);
        }

        /// <summary>
        /// Encrypts a copy of the body and writes the frame. The lock keeps the cipher and the
        /// stream in the same order when several threads send.
        /// </summary>
        public void Send(int id, byte[] body)
        {
            byte[] data = (byte[])body.Clone();
            lock (_sendCipher)
            {
                _sendCipher.Update(ref data, 0);
                try
                {
                    WriteFrame(_stream, id, data);
                }
                catch (Exception e)
                {
                    LoggerHelper.Warning("send " + id + " failed: " + e.Message);
                    Close();
                }
            }
        }

        public void Close()
        {
            _closed = true;
            _socket.Close();
        }

        private void ReadLoop()
        {
            try
            {
                int id;
                byte[] body;
                while ((body = ReadFrame(_stream, out id)) != null)
                {
                    _receiveCipher.Update(ref body, 0);
                    MsgProcesser msg = new MsgProcesser();
                    msg.id = id;
                    msg.data = body;
                    _received(this, msg);
                }
            }
            catch (Exception e)
            {
                if (!_closed)
                {
                    LoggerHelper.Warning("connection lost: " + e.Message);
                }
            }
            Close();
        }

        private static void WriteFrame(Stream stream, int id, byte[] body)
        {
            byte[] frame = new byte[8 + body.Length];
            BinaryPrimitives.WriteInt32BigEndian(frame, body.Length);
            BinaryPrimitives.WriteInt32BigEndian(frame.AsSpan(4), id);
            body.CopyTo(frame, 8);
            stream.Write(frame, 0, frame.Length);
        }

        /// <summary>
        /// Returns null when the stream ends before a frame starts.
        /// </summary>
        private static byte[] ReadFrame(Stream stream, out int id)
        {
            byte[] header = new byte[8];
            id = 0;
            if (stream.ReadAtLeast(header, header.Length, false) < header.Length)
            {
                return null;
            }
            id = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(4));
            byte[] body = new byte[BinaryPrimitives.ReadInt32BigEndian(header)];
            stream.ReadExactly(body);
            return body;
        }
    }
}
