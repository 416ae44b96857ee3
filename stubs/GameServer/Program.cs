// Stand-in for the game's server: a small loopback program, not the real server.
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        /// <summary>
        /// Usage: GameServer [port] (default 7010). Runs until the process is stopped.
        /// </summary>
        public static int Main(string[] args)
        {
            Server server = new Server(args.Length > 0 ? int.Parse(args[0]) : 7010);
            server.Start();
            Console.WriteLine("listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
