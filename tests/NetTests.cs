using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using ClientSystem;
using Game.Module;
using Game.Protobuf.Types;
using Google.Protobuf.WellKnownTypes;
using Main.Game.Shared.ErrorCode;
using Main.Game.Shared.OpCode;
using Selderen.CommandHandlerSystem;
using Telveza.BaseServer.Net;
using UnityEngine;
using Xunit;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

public class NetTests : IDisposable
{
    [Fact]
    public void RequestAndReplyFramesAreReadBackByThePacketReader()
    {
        // Client to server, as HandlerHelper frames an RPC request:
        // [u16 size][u16 opcode][i32 rpcId][u16 length][protobuf body].
        var request = new C2MGMInstruction { MethodName = "additem" };
        request.Parameters.Add("1");
        request.Parameters.Add("5");
        request.Parameters.Add("1000");
        var requestFrame = HandlerHelper.Message2Packet((ushort)MapServerOpCode.C2M_GMInstruction, request, 7).ToArray().ToArray();

        Assert.Equal(requestFrame.Length - 2, BitConverter.ToUInt16(requestFrame, 0));
        Assert.Equal((ushort)MapServerOpCode.C2M_GMInstruction, BitConverter.ToUInt16(requestFrame, 2));
        Assert.Equal(7, BitConverter.ToInt32(requestFrame, 4));
        Assert.Equal(request.CalculateSize(), BitConverter.ToUInt16(requestFrame, 8));
        Assert.Equal(requestFrame.Length, 10 + request.CalculateSize());

        var readRequest = new Packet(requestFrame, 0, Packet.ParsePacketSize(requestFrame, 0, requestFrame.Length));
        Assert.Equal((ushort)MapServerOpCode.C2M_GMInstruction, readRequest.Opcode);
        Assert.Equal(7, readRequest.ReadInt32());
        Assert.Equal(request, readRequest.ReadMessage<C2MGMInstruction>());

        // Server to client: the RPC reply [i32 rpcId][i32 errorCode][u16 length][protobuf body],
        // then a heartbeat, then the first bytes of a third frame, all in one received block.
        var reply = new M2CGMInstruction { MethodName = "additem", ErrorCode = 0 };
        var replyPacket = new Packet((ushort)MapServerToClientOpCode.M2C_GMInstruction);
        replyPacket.Write(7);
        replyPacket.Write(0);
        replyPacket.Write(reply);
        var replyFrame = replyPacket.ToArray().ToArray();
        var heartbeatFrame = new Packet((ushort)MapServerToClientOpCode.M2C_HeartBeat).ToArray().ToArray();
        var received = replyFrame.Concat(heartbeatFrame).Concat(replyFrame.Take(3)).ToArray();

        int offset = 0;
        int count = Packet.ParsePacketSize(received, offset, received.Length - offset);
        Assert.Equal(replyFrame.Length, count);
        var readReply = new Packet(received, offset, count);
        Assert.Equal((ushort)MapServerToClientOpCode.M2C_GMInstruction, readReply.Opcode);
        Assert.Equal(7, readReply.ReadInt32());
        Assert.Equal(0, readReply.ReadInt32());
        Assert.Equal(reply, readReply.ReadMessage<M2CGMInstruction>());

        offset += count;
        count = Packet.ParsePacketSize(received, offset, received.Length - offset);
        Assert.Equal(4, count);
        Assert.Equal((ushort)MapServerToClientOpCode.M2C_HeartBeat, new Packet(received, offset, count).Opcode);

        // Three bytes are too few to tell the size of the next frame.
        offset += count;
        Assert.Equal(-1, Packet.ParsePacketSize(received, offset, received.Length - offset));
    }

    // The map server's part: a listener on 127.0.0.1 that the program's own ServerConnector connects to.
    readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
    readonly List<string> _log = new List<string>();
    readonly List<ServerConnectorType> _connected = new List<ServerConnectorType>();
    GameObject _root;
    MapModule _map;
    Socket _server;

    // What the start has done when the map link comes up: GameConfigImpl holds the ServerConnectorSetting,
    // NetSystem holds its NetSystemImp with the map connector (made as NetSystemImp.Connect makes it, less the
    // loading window, which needs the UI system), NetSystem's Update pumps it each frame, and the built-in
    // MapModule is attached (ModuleManager would also make the script part's modules, not loaded here).
    void ConnectMapServer(long idleTicks = 30000000L)
    {
        StandInEngine.Init();
        Application.logMessageReceivedThreaded += OnLog;
        EventNote.Add<ServerConnectorType>((int)NetworkEvents.ConeccteComplete, OnConnected);
        _root = new GameObject("NetTests");
        var config = _root.AddComponent<GameConfigImpl>();
        config.Init(null);
        typeof(GameConfigImpl).GetProperty("ServerSetting").SetValue(config, ScriptableObject.CreateInstance<ServerConnectorSetting>());
        var net = new NetSystemImp();
        SetStatic(typeof(NetSystem), "_instance", net);
        _map = new MapModule(null, _root.AddComponent<NetSystem>());
        var connector = new ServerConnector(ServerConnectorType.MapServer, idleTicks);
        net._ServerList.Add(connector);
        _map.Attach();

        _listener.Start();
        connector.DoConnect("127.0.0.1", ((IPEndPoint)_listener.LocalEndpoint).Port);
        Accept();
    }

    void OnLog(string message, string stackTrace, LogType type) { lock (_log) _log.Add(message); }
    void OnConnected(ServerConnectorType type) => _connected.Add(type);
    bool Logged(string text) { lock (_log) return _log.Any(m => m.Contains(text)); }

    void Accept()
    {
        // Frames run while waiting: an await on the test's thread (a pool thread holding the engine's
        // context) goes on in the frame, as on the engine's main thread.
        Assert.True(Pump(() => _listener.Pending()));
        _server = _listener.AcceptSocket();
        Assert.True(Pump(() => _connected.Count > 0), string.Join("\n", _log));
        _connected.Clear();
    }

    internal static bool Pump(Func<bool> done)
    {
        for (var clock = Stopwatch.StartNew(); !done(); Thread.Sleep(2))
        {
            if (clock.ElapsedMilliseconds > 5000)
                return false;
            StandInEngine.RunFrame();
        }
        return true;
    }

    // Drops the client's links and runs frames until their loops end and their last calls have run. Left to its
    // server's close, a link connects again at once, and that connect comes in the next test's first frame.
    internal static void DropLinks()
    {
        var net = (NetSystemImp)typeof(NetSystem).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        net?.DisconnectAll();
        var loop = typeof(ConnectorBase<ServerConnectorType>).GetField("_runTask", BindingFlags.Instance | BindingFlags.NonPublic);
        Pump(() => net == null || net._ServerList.All(c => ((System.Threading.Tasks.Task)loop.GetValue(c)).IsCompleted));
        StandInEngine.RunFrame();
    }

    Packet ReadFrame() => ReadFrame(_server);

    internal static Packet ReadFrame(Socket server)
    {
        var frame = new byte[2];
        Assert.True(Pump(() => server.Available >= 2));
        server.Receive(frame);
        Array.Resize(ref frame, 2 + BitConverter.ToUInt16(frame, 0));
        Assert.True(Pump(() => server.Available >= frame.Length - 2));
        server.Receive(frame, 2, frame.Length - 2, SocketFlags.None);
        return new Packet(frame, 0, frame.Length);
    }

    void Send(ushort opcode, int id, int result, Google.Protobuf.IMessage message, int cut = int.MaxValue)
    {
        var packet = new Packet(opcode);
        packet.Write(id);
        packet.Write(result);
        packet.Write(message);
        var bytes = packet.ToArray();
        _server.Send(bytes.Array, bytes.Offset, Math.Min(cut, bytes.Count), SocketFlags.None);
    }

    static void SetStatic(System.Type type, string name, object value)
    {
        type.GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, value);
    }

    // The script part's module query, as it answers once a character has logged in.
    public static class LoggedInModuleQuery
    {
        public static ulong CharacterID() => 1001;
    }

    [Fact]
    public void TypedGMCommandGoesToTheMapServerAsAGMInstructionRequestAndItsReplyIsLogged()
    {
        ConnectMapServer();
        var domain = new AppDomain();
        domain.LoadedTypes["ILModuleQuery"] = domain.GetType(typeof(LoggedInModuleQuery));
        SetStatic(typeof(HotFixSystem), "appdomain", domain);
        _root.AddComponent<GMInstruction>();

        // As the console runs a typed line: the [CommandHandler] method of that name, its words converted.
        CommandHandlers.HandleCommand("addresource 2 5 3000000000");

        var request = ReadFrame();
        Assert.Equal((ushort)MapServerOpCode.C2M_GMInstruction, request.Opcode);
        int rpcId = request.ReadInt32();
        var sent = request.ReadMessage<C2MGMInstruction>();
        Assert.Equal("addresource", sent.MethodName);
        Assert.Equal(new[] { "2", "5", "3000000000" }, sent.Parameters);

        // The RPC reply, matched by its id: a refusal is logged with the method name and the code.
        Send((ushort)MapServerToClientOpCode.M2C_GMInstruction, rpcId, 0, new M2CGMInstruction { MethodName = "addresource", ErrorCode = 7 });
        Assert.True(Pump(() => Logged("addresource 7")));
    }

    [Fact]
    public void MapLinkSendsFramedRequestsAndDispatchesRepliesByRpcIdAndByRegisteredOpcode()
    {
        ConnectMapServer();

        // CityEntry's time sync: [u16 size][u16 opcode][i32 rpc id][u16 length][body], answered by rpc id.
        NetSystem.C2MSyncServerTime();
        var request = ReadFrame();
        Assert.Equal((ushort)MapServerOpCode.C2M_SyncServerTime, request.Opcode);
        int rpcId = request.ReadInt32();
        Assert.True(rpcId >= 1);
        var sent = request.ReadMessage<C2MSyncServerTime>();
        var serverTime = Timestamp.FromDateTime(DateTime.UtcNow.AddHours(1));
        Send((ushort)MapServerToClientOpCode.M2C_SyncServerTime, rpcId, 0, new M2CSyncServerTime { RequestTime = sent.RequestTime, ServerTime = serverTime });

        // A reply on an opcode MapModule registered goes to its handler.
        Send((ushort)MapServerToClientOpCode.M2C_BlockUpdate, 0, 0, new M2CBlockUpdateReply { AreaId = 42 });

        Assert.True(Pump(() => _map.CurrentAreaId == 42));
        Assert.InRange(TimeUtility.ServerDiffMSec, 3590000, 3600000);
        TimeUtility.SetServerTimeDiff(DateTime.UtcNow);
    }

    [Fact]
    public void ErrorRepliesUnknownOpcodesAndAFrameCutByAClosedConnectionReachNoHandler()
    {
        ConnectMapServer();
        Send((ushort)MapServerToClientOpCode.M2C_BlockUpdate, 0, 0, new M2CBlockUpdateReply { AreaId = 6 });
        // A nonzero result goes to the module's ProcessErrorCode, not to the handler.
        Send((ushort)MapServerToClientOpCode.M2C_BlockUpdate, 0, (int)ErrorCode.Map_TroopHeroCountNotValid, new M2CBlockUpdateReply { AreaId = 5 });
        // An opcode nobody registered is taken as an RPC reply; an id nobody waits for is logged. This frame is
        // longer than the receive block and than the short header allows ([u16 size | 0x8000][u16 size]...).
        Send(12345, 99, 0, new M2CGMInstruction { MethodName = new string('x', 40000) });
        Assert.True(Pump(() => Logged("RpcId的callback: 99")));
        Assert.Equal(6, _map.CurrentAreaId);

        // The server closes after half a frame: the connector connects again and reads the next frame whole.
        Send((ushort)MapServerToClientOpCode.M2C_BlockUpdate, 0, 0, new M2CBlockUpdateReply { AreaId = 7 }, cut: 9);
        _server.Close();
        Accept();
        Send((ushort)MapServerToClientOpCode.M2C_BlockUpdate, 0, 0, new M2CBlockUpdateReply { AreaId = 8 });
        Assert.True(Pump(() => _map.CurrentAreaId == 8));
    }

    [Fact]
    public void FramesPastTheShortLimitTakeTheLongHeaderAndOversizedSizesAndFieldsAreRefused()
    {
        // Size (opcode + body) 32767 still has the 2-byte size; 32768 takes the 4-byte one, which needs 6 bytes to read.
        foreach (var (field, header) in new[] { (32763, 2), (32764, 4) })
        {
            var packet = new Packet(5);
            packet.Write(new byte[field]);
            var frame = packet.ToArray().ToArray();
            Assert.Equal(field + 4 + header, frame.Length);
            Assert.Equal(header == 2 ? frame.Length : -1, Packet.ParsePacketSize(frame, 0, 5));
            Assert.Equal(frame.Length, Packet.ParsePacketSize(frame, 0, 6));
            var read = new Packet(frame, 0, frame.Length);
            Assert.Equal((5, field), (read.Opcode, read.ReadBytes().Length));
        }

        // A long size past the limit (128 MB) cannot be read; a string or byte field over 65534 bytes cannot be written.
        Assert.Throws<PacketException>(() => Packet.ParsePacketSize(new byte[] { 0, 0x88, 0, 0, 5, 0 }, 0, 6));
        Assert.Equal(0x08000000, Packet.ParsePacketSize(new byte[] { 0xFF, 0x87, 0xFC, 0xFF, 5, 0 }, 0, 6));
        Assert.Throws<PacketException>(() => new Packet(5).Write(new string('x', 65535)));
        Assert.Throws<PacketException>(() => new Packet(5).Write(new byte[65535]));
    }

    [Fact]
    public void RpcRepliesReachTheirOwnCallbackOnceInAnyOrderAndIdsBelowOneReachNone()
    {
        ConnectMapServer();
        var replies = new List<string>();
        foreach (var name in new[] { "first", "second" })
            NetSystem.SendRequest<M2CGMInstruction>(MapServerOpCode.C2M_GMInstruction, new C2MGMInstruction { MethodName = name }, r => replies.Add(name + ":" + r.MethodName));
        int first = ReadFrame().ReadInt32(), second = ReadFrame().ReadInt32();
        Assert.Equal(first + 1, second);

        var reply = (ushort)MapServerToClientOpCode.M2C_GMInstruction;
        Send(reply, second, 0, new M2CGMInstruction { MethodName = "b" });
        Send(reply, first, 0, new M2CGMInstruction { MethodName = "a" });
        // A second reply to an answered id, and ids 0 and -1 (no reply wanted) and -5.
        Send(reply, second, 0, new M2CGMInstruction { MethodName = "c" });
        foreach (var id in new[] { 0, -1, -5 })
            Send(reply, id, 0, new M2CGMInstruction());
        Assert.True(Pump(() => Logged("RpcId:-5")));

        Assert.Equal(new[] { "second:b", "first:a" }, replies);
        Assert.True(Logged("RpcId的callback: " + second));
        Assert.False(Logged("RpcId:0") || Logged("RpcId:-1"));
    }

    // The next frame the client sends, less heartbeats.
    Packet ReadRequest()
    {
        for (var packet = ReadFrame(); ; packet = ReadFrame())
            if (packet.Opcode != (ushort)MapServerOpCode.C2M_HeartBeat)
                return packet;
    }

    [Fact]
    public void WithFloodControlARepeatInOneFrameWaitsForAnotherOpcodeOrTheNextFrameAndFiveHeldKeepOnlyTheLast()
    {
        ConnectMapServer();
        ClientSystem.GameConfig.ServerSetting.ControlFloodPack = true;
        void Gm(params string[] names)
        {
            foreach (var name in names)
                NetSystem.Send(MapServerOpCode.C2M_GMInstruction, new C2MGMInstruction { MethodName = name });
        }

        // One frame: a repeat is held until another opcode goes out, and sent before it.
        Gm("a1", "a2");
        NetSystem.Send(MapServerOpCode.C2M_SyncServerTime, new C2MSyncServerTime());
        StandInEngine.RunFrame();
        // Five repeats held in one frame: the next frame sends only the last. Fewer: all of them.
        Gm("b1", "b2", "b3", "b4", "b5", "b6");
        StandInEngine.RunFrame();
        Gm("c1", "c2");
        StandInEngine.RunFrame();

        var sent = Enumerable.Range(0, 7).Select(_ => ReadRequest()).Select(p => p.Opcode == (ushort)MapServerOpCode.C2M_GMInstruction ? SkipId(p).ReadMessage<C2MGMInstruction>().MethodName : "sync");
        Assert.Equal(new[] { "a1", "a2", "sync", "b1", "b6", "c1", "c2" }, sent);
        Assert.True(Logged("過多次"));
    }

    static Packet SkipId(Packet packet) { packet.ReadInt32(); return packet; }

    [Fact]
    public void AnIdleLinkSendsHeartbeatsAndIsConnectedAgainOnlyWhenTheServerLeavesOneUnansweredForThreeSeconds()
    {
        ConnectMapServer(TimeSpan.TicksPerSecond / 5);
        var heartbeat = new Packet((ushort)MapServerToClientOpCode.M2C_HeartBeat).ToArray().ToArray();
        // Answered heartbeats (0.2 s of silence each) keep the link for longer than the timeout.
        for (var clock = Stopwatch.StartNew(); clock.ElapsedMilliseconds < 3500;)
        {
            Assert.Equal((ushort)MapServerOpCode.C2M_HeartBeat, ReadFrame().Opcode);
            _server.Send(heartbeat);
        }
        Assert.False(_listener.Pending());
        Assert.False(Logged("heartbeat timeout"));

        // Unanswered, the link is dropped after 3 s and the connector connects again.
        Assert.Equal((ushort)MapServerOpCode.C2M_HeartBeat, ReadFrame().Opcode);
        var old = _server;
        Accept();
        old.Dispose();
        Assert.True(Logged("MapServer heartbeat timeout"));
    }

    [Fact]
    public void ALinkTheServerDropsBeforeSendingAnythingCountsAsATrySoTheConnectorGivesUp()
    {
        ConnectMapServer();
        NetSystem.SetServerConnectRetryMaxCount(ServerConnectorType.MapServer, 1);
        try
        {
            // One try allowed: the link closed with nothing sent ends the loop instead of connecting again at once.
            _server.Close();
            Assert.True(Pump(() => !NetSystem.IsConnected(ServerConnectorType.MapServer)), string.Join("\n", _log));
            Assert.False(_listener.Pending());
        }
        finally
        {
            // The loop posts its give-up before it ends; run it here, or it marks the failure in a later test.
            StandInEngine.RunFrame();
            SetStatic(typeof(NetSystem), "_reconnectFailedTypes", new HashSet<ServerConnectorType>());
        }
    }

    // A module pack as the map server sends the chat room rows: [first sync][removed ids][main data: none][rows].
    void SendRooms(bool firstSync, uint[] removed, params (uint row, ulong lastRead)[] rows)
    {
        var packet = new Packet((ushort)MapServerToClientOpCode.M2C_Data_ChatRoom);
        packet.Write((byte)(firstSync ? 1 : 0));
        packet.Write((ushort)removed.Length);
        foreach (var id in removed)
            packet.Write(id);
        packet.Write((byte)0);
        packet.Write((ushort)rows.Length);
        foreach (var (row, lastRead) in rows)
        {
            packet.Write(row);
            packet.Write(1u);
            packet.Write(500u + row);
            packet.Write((byte)1);
            packet.Write(lastRead);
            packet.Write((byte)0);
        }
        var bytes = packet.ToArray();
        _server.Send(bytes.Array, bytes.Offset, bytes.Count, SocketFlags.None);
    }

    [Fact]
    public void ModulePacksRemoveTheListedItemsUpdateTheRestAndAFirstSyncStartsFromNothing()
    {
        ConnectMapServer();
        var rooms = new ChatRoomModule(null, _root.GetComponent<NetSystem>());
        rooms.Attach();
        try
        {
            SendRooms(true, new uint[0], (1, 10), (2, 20));
            Assert.True(Pump(() => rooms.IsFirstSyncCompleted));
            Assert.Equal(20UL, rooms.GetChatRoomSubData(2).lastMsgId);

            // A later pack: room 1 removed, room 2 changed, room 3 added.
            SendRooms(false, new uint[] { 1 }, (2, 25), (3, 30));
            Assert.True(Pump(() => rooms.GetChatRoomSubData(3) != null));
            Assert.Null(rooms.GetChatRoomSubData(1));
            Assert.Equal(25UL, rooms.GetChatRoomSubData(2).lastMsgId);

            // A first sync again holds only what it lists.
            SendRooms(true, new uint[0], (4, 40));
            Assert.True(Pump(() => rooms.GetChatRoomSubData(4) != null));
            Assert.Equal(new ChatRoomSubData[] { null, null }, new[] { rooms.GetChatRoomSubData(2), rooms.GetChatRoomSubData(3) });
            Assert.True(rooms.IsFirstSyncCompleted);
        }
        finally
        {
            rooms.Detach();
        }
    }

    [Fact]
    public void CipherStreamsWriteAFileScrambledByPositionAndReadItBackFromAnyPositionWithTheSameKeyOnly()
    {
        string path = System.IO.Path.GetTempFileName();
        var plain = Enumerable.Range(0, 100).Select(i => (byte)i).ToArray();
        try
        {
            foreach (var mode in new[] { CipherStream.CipherStreamMode.XOR, CipherStream.CipherStreamMode.AES })
            {
                // Written in two parts, the second starting inside a block.
                using (var stream = CipherStream.CipherStreamHelper.CreateCipherStream(mode, path, System.IO.FileMode.Create, "key-1"))
                {
                    stream.Write(plain.Take(37).ToArray(), 0, 37);
                    stream.Write(plain.Skip(37).ToArray(), 0, 63);
                }
                Assert.NotEqual(plain, System.IO.File.ReadAllBytes(path));

                foreach (var (key, same) in new[] { ("key-1", true), ("key-2", false) })
                    using (var stream = CipherStream.CipherStreamHelper.CreateCipherStream(mode, path, System.IO.FileMode.Open, key))
                    {
                        stream.Position = 21;
                        var part = new byte[50];
                        Assert.Equal(50, stream.Read(part, 0, 50));
                        Assert.Equal(same, plain.Skip(21).Take(50).SequenceEqual(part));
                    }
            }
        }
        finally
        {
            System.IO.File.Delete(path);
        }
    }

    [Fact]
    public void TheCertificateHandlerRefusesATrustedCertificateIssuedForAnotherHost()
    {
        // A root of the device's trust store: its chain builds, but it is not issued for 127.0.0.1.
        using var store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
        store.Open(OpenFlags.ReadOnly);
        var trusted = store.Certificates.Cast<X509Certificate2>().First(certificate => new X509Chain().Build(certificate));

        // The engine hands the handler the server's certificate as raw bytes, as UnityWebRequest does.
        var handler = new WebRequestCert("https://127.0.0.1:8443/");
        var validate = typeof(UnityEngine.Networking.CertificateHandler).GetMethod("Validate", BindingFlags.NonPublic | BindingFlags.Instance);
        Assert.False((bool)validate.Invoke(handler, new object[] { trusted.RawData }));
    }

    public void Dispose()
    {
        _listener.Stop();
        if (_root == null)
            return;
        _map.Detach();
        DropLinks();
        UnityEngine.Object.DestroyImmediate(_root);
        _server.Dispose();
        EventNote.Remove<ServerConnectorType>((int)NetworkEvents.ConeccteComplete, OnConnected);
        Application.logMessageReceivedThreaded -= OnLog;
        SetStatic(typeof(NetSystem), "_instance", null);
        SetStatic(typeof(GameConfig), "s_instance", null);
        SetStatic(typeof(HotFixSystem), "appdomain", null);
    }
}
