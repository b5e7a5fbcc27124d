// Stand-in for the download CDN: the command that serves a folder until Ctrl+C.
// Usage: dotnet run --project stubs/Cdn -- FOLDER [PORT]   (PORT 0 or none: a free one, printed)
using System;
using System.IO;
using System.Threading;

namespace Cdn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            if (args.Length < 1 || !Directory.Exists(args[0]) || (args.Length > 1 && !int.TryParse(args[1], out port)))
            {
                Console.Error.WriteLine("usage: Cdn FOLDER [PORT]");
                return 2;
            }
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            using (CdnServer server = new CdnServer(args[0], port))
            {
                Console.WriteLine("CDN stand-in serving {0} at {1}", Path.GetFullPath(args[0]), server.BaseURL);
                stop.WaitOne();
            }
            return 0;
        }
    }
}
