// Stand-in for the game's map server: a TCP server speaking the game's packets (the game
// assembly's Packet framing), with one handler per opcode. Requests with no handler are logged and
// go unanswered. Each part registers its handlers with MapServer.Register.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;

namespace Server
{
    /// <summary>Handles one request: the session it came on, its rpc id and its body (the protobuf bytes).</summary>
    public delegate void MapHandler(MapSession session, int rpcId, byte[] body);

    public class MapServer
    {
        private readonly World _world;
        private readonly Dictionary<ushort, MapHandler> _handlers = new Dictionary<ushort, MapHandler>();
        private readonly List<MapSession> _sessions = new List<MapSession>();
        private TcpListener _listener;
        private Thread _acceptThread;
        private int _nextSessionId;

        public World World => _world;
        public IPEndPoint EndPoint { get; }

        /// <summary>The connected sessions (a copy).</summary>
        public List<MapSession> Sessions
        {
            get { lock (_sessions) return _sessions.ToList(); }
        }

        public MapServer(World world)
        {
            _world = world;
            // the map server of the list (the client connects to the host and port listed for its map)
            var entry = world.Servers.FirstOrDefault() ?? new World.ServerEntry();
            EndPoint = new IPEndPoint(IPAddress.Parse(entry.Host), entry.Port);
            // a GM command goes to the part that carries it out; the others are unknown requests: logged, unanswered
            Register(MapServerOpCode.C2M_GMInstruction, (session, rpcId, body) =>
            {
                var request = Game.Protobuf.Types.C2MGMInstruction.Parser.ParseFrom(body);
                if (GMCommands.TryGetValue(request.MethodName, out var command))
                    command(session, rpcId, body);
                else
                    Log.Line("map", $"#{session.Id} GM {request.MethodName} {string.Join(" ", request.Parameters)}: not carried out");
            });
        }

        public void Register(MapServerOpCode opCode, MapHandler handler)
        {
            Register((ushort)opCode, handler);
        }

        /// <summary>GM commands (C2M_GMInstruction's method name, any case) that a part carries out and answers.</summary>
        public readonly Dictionary<string, MapHandler> GMCommands = new Dictionary<string, MapHandler>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Raised after a session's login is answered, for the parts that send what follows a login.</summary>
        public event Action<MapSession> LoggedIn;

        public void OnLoggedIn(MapSession session) => LoggedIn?.Invoke(session);

        public void Register(ushort opCode, MapHandler handler)
        {
            if (_handlers.ContainsKey(opCode))
                throw new InvalidOperationException("map server: opcode " + opCode + " already has a handler");
            _handlers.Add(opCode, handler);
        }

        public void Start()
        {
            _listener = new TcpListener(EndPoint);
            _listener.Start();
            _acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "map accept" };
            _acceptThread.Start();
        }

        public void Stop()
        {
            _listener?.Stop();
            foreach (var session in Sessions)
                session.Close();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }

                var session = new MapSession(this, client, Interlocked.Increment(ref _nextSessionId));
                lock (_sessions) _sessions.Add(session);
                Log.Line("map", $"#{session.Id} connected from {client.Client.RemoteEndPoint}");
                new Thread(() => ReadLoop(session)) { IsBackground = true, Name = "map session " + session.Id }.Start();
            }
        }

        private void ReadLoop(MapSession session)
        {
            var stream = session.Stream;
            var buffer = new byte[64 * 1024];
            int count = 0;
            try
            {
                while (true)
                {
                    int read = stream.Read(buffer, count, buffer.Length - count);
                    if (read <= 0)
                        break;
                    count += read;

                    int offset = 0;
                    int size;
                    while ((size = Packet.ParsePacketSize(buffer, offset, count - offset)) > 0 && size <= count - offset)
                    {
                        Dispatch(session, new Packet(buffer, offset, size));
                        offset += size;
                    }
                    Buffer.BlockCopy(buffer, offset, buffer, 0, count - offset);
                    count -= offset;
                    if (count == buffer.Length)
                        Array.Resize(ref buffer, buffer.Length * 2);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (SocketException) { }

            lock (_sessions) _sessions.Remove(session);
            session.Close();
            Log.Line("map", $"#{session.Id} closed");
        }

        private void Dispatch(MapSession session, Packet packet)
        {
            ushort opCode = packet.Opcode;
            // up: i32 rpcId, u16 length, protobuf (the heartbeat has no body)
            int rpcId = packet.ReadInt32();
            byte[] body = packet.ReadBytes();
            string name = Enum.GetName(typeof(MapServerOpCode), opCode) ?? "?";

            if (!_handlers.TryGetValue(opCode, out var handler))
            {
                Log.Line("map", $"#{session.Id} <- {opCode} {name} rpc {rpcId} {body.Length} bytes: no handler");
                return;
            }

            if (opCode != (ushort)MapServerOpCode.C2M_HeartBeat)
                Log.Line("map", $"#{session.Id} <- {opCode} {name} rpc {rpcId} {body.Length} bytes");
            try
            {
                handler(session, rpcId, body);
            }
            catch (Exception e)
            {
                Log.Line("map", $"#{session.Id} {opCode} {name} failed: {e}");
            }
        }
    }
}
