using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using AssetLoader;
using Game.Protobuf.Types;
using Newtonsoft.Json.Linq;
using UIFramework;
using UnityEngine;
using Xunit;
using static NetTests;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using GameConfig = ClientSystem.GameConfig;
using GameConfigImpl = ClientSystem.GameConfigImpl;

// The login from the login window's button through the script part (ILNetSystem, the login reply) against the
// server stand-in (stubs/Server) in this process, on free ports.
public class LoginFlowTests : IDisposable
{
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static;
    const string WndPath = "Assets/Res/UI/WndForm/WndForm_Authentication.prefab";

    internal readonly Server.StandIn _standIn;
    readonly StringWriter _serverLog = new StringWriter();
    readonly TextWriter _serverOut;
    readonly TextWriter _console = Console.Out;
    internal readonly List<string> _log = new List<string>();
    readonly BuiltInAsset _wnd = new BuiltInAsset { AssetPath = WndPath };
    readonly List<BuiltInAsset> _builtins;
    readonly Type _ilLoginSystem;

    public LoginFlowTests()
    {
        var world = JObject.Parse(File.ReadAllText(Path.Combine(StandInEngine.ProjectRoot, "stubs/Server/world.json")));
        world["login"]["port"] = FreePort();
        world["servers"][0]["port"] = FreePort();
        // the servers' threads write through the synchronized writer, which locks itself; reads take the same lock
        Console.SetOut(_serverOut = TextWriter.Synchronized(_serverLog));
        _standIn = Server.StandIn.Start(new Server.World(world));

        var system = UITests.StartUISystem();
        // no token saved by an earlier run of the game (PlayerPrefs keep to a file)
        PlayerPrefs.DeleteAll();
        Application.logMessageReceivedThreaded += OnLog;
        _builtins = Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo").BuiltinAssets;
        _builtins.Add(_wnd);
        var domain = new AppDomain();
        using (var dll = File.OpenRead(Path.Combine(StandInEngine.ProjectRoot, HotFixSystem.DLL_PATH)))
            domain.LoadAssembly(dll);
        typeof(HotFixSystem).GetField("appdomain", Hidden).SetValue(null, domain);
        _ilLoginSystem = domain.LoadedTypes["ILScript.Core.ILLoginSystem"].ReflectionType;

        system.AddSubSystem<FormSystem>();
        var config = (GameConfigImpl)system.AddSubSystem<GameConfigImpl>();
        var setting = ScriptableObject.CreateInstance<ServerConnectorSetting>();
        setting.ConnectSettings.Add(new ServerConnectList { ServerName = "local", LoginServerURL = _standIn.Login.Prefix, PatchServerURL = _standIn.Login.Prefix });
        typeof(GameConfigImpl).GetProperty("ServerSetting").SetValue(config, setting);
        config.ServerInfo.Reset();
        system.AddSubSystem<TeachingSystem.TeachSystem>();
        system.AddSubSystem<NetSystem>();
        system.AddSubSystem<LoginSystem>();
    }

    internal static int FreePort()
    {
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        int number = ((IPEndPoint)port.LocalEndpoint).Port;
        port.Stop();
        return number;
    }

    void OnLog(string message, string stackTrace, LogType type) { lock (_log) _log.Add(message); }
    internal string ServerLog() { lock (_serverOut) return _serverLog.ToString(); }
    LoginCharacterData Character() => (LoginCharacterData)_ilLoginSystem.GetField("Character").GetValue(null);

    static bool Wait(Func<bool> done)
    {
        // a dropped link is taken up again by the connector's loop; a few seconds at most
        for (int i = 0; i < 3; i++)
            if (Pump(done))
                return true;
        return false;
    }

    // The player presses Login on the login window once the stand-in's server list has come.
    internal void PressLogin()
    {
        StandInEngine.Init();
        _wnd.obj = PrefabLoader.Load(WndPath);
        UISystem.LoadWnd("WndForm_Authentication", true);
        Assert.True(Pump(() => GameConfig.ServerInfo.LoginInfoList.Contains(1)), string.Join("\n", _log) + ServerLog());
        var wnd = GameObject.Find("WndForm_Authentication").GetComponent<WndForm_Authentication>();
        wnd.EnterFlow(ClientSystemFlow.AllInitDone);
        UITests.Click(wnd.transform.Find("Btn_Login"));
        Assert.True(Wait(() => Character() != null && ServerLog().Contains("<- 30100")), string.Join("\n", _log) + ServerLog());
    }

    [Fact]
    public void TheLoginButtonLogsInAsGuestKeepsTheTokensAndADroppedLinkLogsInAgainWithThem()
    {
        // The stand-in logs the guest in; the reply's character and token are kept, and chat info is asked for.
        PressLogin();
        Assert.True(ServerLog().Contains("login Guest map 1 -> character 100001"), ServerLog());
        Assert.Equal(("Player", 600, 600), (Character().Name, Character().CastleX, Character().CastleY));
        string token = PlayerPrefs.GetString("EncryptedAccessToken_1");
        Assert.StartsWith("100001.", token);

        // The server drops the link: the client connects again and logs in with the kept tokens.
        _standIn.Map.Sessions.Single().Close();
        Assert.True(Wait(() => ServerLog().Contains("login Token (reconnect) map 1 -> character 100001")), string.Join("\n", _log) + ServerLog());
        Assert.True(Wait(() => _standIn.Map.Sessions.Count == 1 && _standIn.Map.Sessions[0].Character != null));
        Assert.Equal(token, PlayerPrefs.GetString("EncryptedAccessToken_1"));
    }

    [Fact]
    public void EachSenderNetSystemCallsByNameSendsItsRequestToTheMapServer()
    {
        // A bare listener as the map server: it answers nothing, so each request is seen as it was sent.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        GameConfig.ServerInfo.AddServerInfo(1, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, 0);
        LoginSystem.QuickLogin("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "");
        Assert.True(Pump(() => listener.Pending()));
        using var server = listener.AcceptSocket();
        listener.Stop();
        ushort Next()
        {
            ushort opcode;
            while ((opcode = ReadFrame(server).Opcode) == 1) { } // heartbeats
            return opcode;
        }
        Assert.Equal(1000, Next());

        var sends = new (Action send, int opcode)[]
        {
            (NetSystem.C2MLogout, 1001), (NetSystem.C2MPreparEnterGame, 1004), (() => NetSystem.C2MEnterMap(true), 20900), (NetSystem.C2MLeaveMap, 20901),
            (() => NetSystem.C2MChangeName("Ann"), 2001), (() => NetSystem.C2MChangeAvatarIcon(3), 2012), (() => NetSystem.C2MChangeAvatarFrame(4), 2013),
            (() => NetSystem.C2M_LoadBattleReport("r1", DateTime.UtcNow, 1), 1002), (() => NetSystem.C2M_LoadScoutReport("r2", DateTime.UtcNow, 1), 1005),
            (() => NetSystem.C2M_ShareBattleReport("r1", DateTime.UtcNow, 2), 1003), (() => NetSystem.C2M_QueryPvpResult(9), 31110),
            (() => NetSystem.C2M_GuildRallyCreate(7, new uint[] { 1, 2 }, 100, 1), 21024), (() => NetSystem.C2MFinishGroup(5), 2010),
            (() => NetSystem.C2MGetGroupReward(5), 2014), (() => NetSystem.C2M_StageReady(8), 26002), (() => NetSystem.C2M_ZoneStageStartStage(8), 26101),
            (NetSystem.C2M_BuildingCampReciveProductSolider, 25009), (NetSystem.C2M_BuildingAcademyReceiveTech, 25014), (NetSystem.C2M_BuildingManorReceiveTech, 25022),
            (NetSystem.C2M_BuildingHospitalReceiveCure, 25008), (NetSystem.C2M_TradeResourceReceive, 30702), (NetSystem.C2M_MarketCollect, 25018),
        };
        foreach (var (send, opcode) in sends)
        {
            // no opcode is named for a teaching step: nothing goes out between two requests
            NetSystem.C2MTeachingStep("5_1");
            send();
            Assert.Equal(opcode, Next());
        }
    }

    [Fact]
    public void AnotherLinkLoggingInTheCharacterKicksThisOneAndAnUnknownTokenIsRefused()
    {
        PressLogin();
        var other = new TcpClient("127.0.0.1", _standIn.Map.EndPoint.Port);
        void Login(C2MPlayerLogin request)
        {
            var bytes = HandlerHelper.Message2Packet((ushort)Main.Game.Shared.OpCode.MapServerOpCode.C2M_PlayerLogin, request).ToArray();
            other.Client.Send(bytes.Array, bytes.Offset, bytes.Count, SocketFlags.None);
        }

        // A token the stand-in did not sign logs nobody in.
        Login(new C2MPlayerLogin { AccessToken = "100001.00" });
        Assert.True(Wait(() => ServerLog().Contains("login Token map 0 -> character 0")));
        Assert.NotNull(Character());

        // The guest login elsewhere: the server's logout comes unasked, so the client is kicked: dropped and told.
        Login(new C2MPlayerLogin { LoginType = C2MPlayerLogin.Types.LoginType.Guest });
        Assert.True(Wait(() => Character() == null && UISystem.IsWndVisible("WndForm_SystemWindows")), string.Join("\n", _log) + ServerLog());
        Assert.False(NetSystem.IsConnected(ServerConnectorType.MapServer));
        other.Dispose();
    }

    public void Dispose()
    {
        CityEntryTests.LeaveCity();
        ClientSystemBase.ReleaseClientSystem();
        StandInEngine.RunFrames(5);
        _standIn.Dispose();
        Console.SetOut(_console);
        _builtins?.Remove(_wnd);
        Application.logMessageReceivedThreaded -= OnLog;
        _ilLoginSystem?.GetField("Character").SetValue(null, null);
        LoginSystem.ClearToken();
        new ModuleQueryAdapter(null);
        PlayerPrefs.DeleteAll();
        ClientSystem.ServerTable.Clear();
        typeof(NetSystem).GetField("_instance", Hidden).SetValue(null, null);
        // no destroyed NetSystem left to book the next test's net events on
        typeof(NetSystem).GetField("_selfInstance", Hidden).SetValue(null, null);
        typeof(GameConfig).GetField("s_instance", Hidden).SetValue(null, null);
        typeof(HotFixSystem).GetField("appdomain", Hidden).SetValue(null, null);
    }
}
