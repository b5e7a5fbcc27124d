// Stand-in for the game server: the command that serves the game's packets until Ctrl+C, and sends
// what each line typed on its console says (see Server.Command).
// Usage: dotnet run --project stubs/GameServer -- [PORT]   (PORT 0 or none: a free one, printed)
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            if (args.Length > 1 || (args.Length == 1 && !int.TryParse(args[0], out port)))
            {
                Console.Error.WriteLine("usage: GameServer [PORT]");
                return 2;
            }
            using (Server server = new Server(port))
            {
                Console.WriteLine("game server stand-in listening on 127.0.0.1:{0}", server.Port);
                Console.WriteLine(Server.Usage);
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    if (line.Trim().Length > 0 && !server.Command(line))
                    {
                        Console.WriteLine(Server.Usage);
                    }
                }
                // No console (input closed): serve until the process is stopped.
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
