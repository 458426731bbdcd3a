// Stand-in for the trading server: starts the loopback server, e.g. `mono Server.exe 16876 [seed.xml]`.
using System;
using System.IO;
using System.Threading;

namespace DirectsellServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: Server.exe <port> [seed.xml]");
                return 2;
            }
            string seedPath = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml");
            Server server = new Server(port, seedPath);
            server.Start();
            Console.WriteLine("Server listening on http://127.0.0.1:{0}/ (seed {1})", port, seedPath);
            // Runs until the process is ended (Ctrl+C or kill).
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
