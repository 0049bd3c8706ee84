// Stand-in for the game's servers: starts the login server and the map server of one world and
// registers the handlers of every part. Program.Main and the tests start it the same way.
using System;

namespace Server
{
    public sealed class StandIn : IDisposable
    {
        public World World { get; }
        public LoginServer Login { get; }
        public MapServer Map { get; }
        public ChatServer Chat { get; private set; }
        public AccountService Account { get; private set; }

        private StandIn(World world)
        {
            World = world;
            Login = new LoginServer(world);
            Map = new MapServer(world);
        }

        /// <summary>Starts both servers; a part adds its handlers with one line in RegisterParts.</summary>
        public static StandIn Start(World world)
        {
            var standIn = new StandIn(world);
            standIn.RegisterParts();
            standIn.Login.Start();
            standIn.Map.Start();
            return standIn;
        }

        private void RegisterParts()
        {
            LoginHandlers.Register(Login, Map);
            MapHandlers.Register(Map);
            TeachHandlers.Register(Login, Map);
            Chat = ChatServer.Start(World, Map);
            Account = AccountService.Start(World);
            ZoneHandlers.Register(Login, Map);
            PushTokenHandlers.Register(Map);
            CharacterHandlers.Register(Map);
        }

        public void Dispose()
        {
            Chat?.Dispose();
            Map.Stop();
            Login.Stop();
            Account?.Stop();
        }
    }
}
