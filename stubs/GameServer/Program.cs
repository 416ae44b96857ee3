// Stand-in for the game's server: a small loopback program, not the real server.
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        /// <summary>
        /// Usage: GameServer [port] [--kick reason] [--level n]. The port is 7010 by default; --kick
        /// sends S_USER_LOGOUT with that reason (1 elsewhere-login, 2 GM kick, 5 anti-addiction) to
        /// each player entering the map; --level makes new roles start at level n (player.json's
        /// otherwise). Runs until the process is stopped.
        /// </summary>
        public static int Main(string[] args)
        {
            int port = 7010;
            int kick = 0;
            int level = 0;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--kick")
                {
                    kick = int.Parse(args[++i]);
                }
                else if (args[i] == "--level")
                {
                    level = int.Parse(args[++i]);
                }
                else
                {
                    port = int.Parse(args[i]);
                }
            }
            Server server = new Server(port);
            server.KickReason = kick;
            if (level > 0)
            {
                server.NewRoleLevel = level;
            }
            server.Start();
            Console.WriteLine("listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
