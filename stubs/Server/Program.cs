// Stand-in for the game's servers: the login server (HTTP: server list, character info, SDK
// login) and the map server (TCP, the game's packets). Not the real servers: they answer from the
// world file given as the argument and from the client's requests, and log each request in one line.
//
//   dotnet run --project stubs/Server -- stubs/Server/world.json
using System;
using System.IO;
using System.Threading;
using Firebase.Storage;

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
            // The objects the world's chat lines name (players' photos and voice clips), shipped beside the world
            // file as storage/<bucket>/<path>: put into the storage stand-in, as the players put them.
            var objects = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[0])), "storage");
            if (Directory.Exists(objects))
                foreach (var file in Directory.GetFiles(objects, "*", SearchOption.AllDirectories))
                    FirebaseStorage.DefaultInstance.GetReferenceFromUrl("gs://" + Path.GetRelativePath(objects, file).Replace('\\', '/'))
                        .PutBytesAsync(File.ReadAllBytes(file)).Wait();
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
