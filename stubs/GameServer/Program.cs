// Stand-in for the game's server: a small loopback program, not the real server.
namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            return 0;
        }
    }
}
