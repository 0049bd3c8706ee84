// Stand-in for the game's servers: the login server (HTTP: server list, character info, SDK
// login) and the map server (TCP, the game's packets). Not the real servers: they answer from the
// world file given as the argument and from the client's requests, and log each request in one line.
//
//   dotnet run --project stubs/Server -- stubs/Server/world.json
using System;
using System.Threading;

namespace Server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Server <world.json>");
                return 2;
            }

            var world = World.Load(args[0]);
            using (var servers = StandIn.Start(world))
            {
                Console.WriteLine("login server on " + servers.Login.Prefix + ", map server on " + servers.Map.EndPoint);
                var quit = new ManualResetEventSlim();
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
                AppDomain.CurrentDomain.ProcessExit += (s, e) => quit.Set();
                quit.Wait();
            }
            return 0;
        }
    }
}
