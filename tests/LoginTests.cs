using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using AssetLoader;
using GameConfigImpl = ClientSystem.GameConfigImpl;
using GameConfig = ClientSystem.GameConfig;
using ServerTable = ClientSystem.ServerTable;
using Game.Protobuf.ZalroTro;
using Google.Protobuf;
using Main.Game.Shared.OpCode;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using TeachingSystem;
using Xunit;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using static NetTests;

public class LoginTests : IDisposable
{
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static;
    const string WndPath = "Assets/Res/UI/WndForm/WndForm_Authentication.prefab";

    // The login server (POST /mars/<call>, protobuf bodies) and the patch server's announce files, on 127.0.0.1:
    // each path answers what the test put under it, any other path 404.
    readonly HttpListener _http = new HttpListener();
    readonly Dictionary<string, byte[]> _answers = new Dictionary<string, byte[]>();
    readonly List<(string path, byte[] body)> _asked = new List<(string, byte[])>();
    // The map server's listener, which the server list names.
    TcpListener _mapServer = new TcpListener(IPAddress.Loopback, 0);
    readonly List<string> _log = new List<string>();
    readonly BuiltInAsset _wnd = new BuiltInAsset { AssetPath = WndPath };
    readonly BuiltInAsset _notice = new BuiltInAsset { AssetPath = "Assets/Res/UI/WndForm/WndForm_SystemWindows_Notice.prefab" };
    readonly List<BuiltInAsset> _builtins;
    GameConfigImpl _config;
    Socket _server;

    // The script part's ILNetSystem, which builds the login requests: here it notes what C# asks of it.
    public static class ScriptNetSystem
    {
        public static readonly List<string> Calls = new List<string>();
        public static void C2MTokenLogin(int mapId, uint characterId, string accessToken, string reconnectToken) => Calls.Add($"token {mapId} {characterId} {accessToken} {reconnectToken}");
        public static void C2MCharacterIdLogin(int mapId, uint characterId) => Calls.Add($"character {mapId} {characterId}");
        public static void C2MGuestLogin(int mapId) => Calls.Add($"guest {mapId}");
        public static void C2MMarsLogin(int mapId, uint characterId, string sessionToken) => Calls.Add($"session {mapId} {characterId} {sessionToken}");
        public static void C2MLogout() => Calls.Add("logout");
    }

    // What the start has made when the login window opens: the UI system, FormSystem, GameConfig with the
    // server settings (pointing at this test's servers), the script assembly, NetSystem and LoginSystem.
    public LoginTests()
    {
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        string root = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/";
        port.Stop();
        _http.Prefixes.Add(root);
        _http.Start();
        System.Threading.Tasks.Task.Run(Serve);
        _mapServer.Start();

        var system = UITests.StartUISystem();
        Application.logMessageReceivedThreaded += OnLog;
        _builtins = Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo").BuiltinAssets;
        _builtins.Add(_wnd);
        // The patch step has read the first bundle's table (no bundles besides the app's own).
        AssetTable(new RuntimeAssetTable(ScriptableObject.CreateInstance<AssetBundleTable>()));
        var domain = new AppDomain();
        using (var dll = File.OpenRead(Path.Combine(StandInEngine.ProjectRoot, HotFixSystem.DLL_PATH)))
            domain.LoadAssembly(dll);
        domain.LoadedTypes["ILNetSystem"] = domain.GetType(typeof(ScriptNetSystem));
        typeof(HotFixSystem).GetField("appdomain", Hidden).SetValue(null, domain);

        system.AddSubSystem<FormSystem>();
        // The rows of language_string that the login screen formats: server name, reconnect and kick dialogs.
        var strings = new GameEngine.Data.Client.LanguageStringTable();
        foreach (var (id, text) in new[] { (5003L, "S{0} {1}"), (12901L, "Connection lost"), (12902L, "Retry"), (12903L, "Back"), (220L, "Signed in elsewhere"), (117L, "OK") })
            strings.Rows.Add(new GameEngine.Data.Client.LanguageString { Id = id, Text = text });
        FormSystem.Table.LanguageStringTable.Deserialization(strings.Serialization(), null);
        _config = (GameConfigImpl)system.AddSubSystem<GameConfigImpl>();
        var setting = ScriptableObject.CreateInstance<ServerConnectorSetting>();
        setting.ConnectSettings.Add(new ServerConnectList { ServerName = "local", LoginServerURL = root + "mars/", PatchServerURL = root + "asset/" });
        setting.ConnectSettings[0].serverConnectDataList.Add(new ServerConnectData { ServerType = ServerConnectorType.MapServer, IP = "127.0.0.1", Port = MapPort });
        typeof(GameConfigImpl).GetProperty("ServerSetting").SetValue(_config, setting);
        _config.ServerInfo.Reset();
        system.AddSubSystem<TeachSystem>();
        system.AddSubSystem<NetSystem>();
        system.AddSubSystem<LoginSystem>();
    }

    internal static void AssetTable(RuntimeAssetTable table)
    {
        var requests = typeof(AssetRequests).GetField("_instance", Hidden).GetValue(null);
        typeof(AssetRequests).GetField("_runtimeAssetTable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(requests, table);
    }

    int MapPort => ((IPEndPoint)_mapServer.LocalEndpoint).Port;

    async System.Threading.Tasks.Task Serve()
    {
        while (_http.IsListening)
        {
            HttpListenerContext context;
            try { context = await _http.GetContextAsync(); }
            catch (Exception) { return; }
            var body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            string path = context.Request.Url.AbsolutePath.TrimStart('/');
            byte[] answer;
            lock (_asked)
            {
                _asked.Add((path, body.ToArray()));
                _answers.TryGetValue(path, out answer);
            }
            context.Response.StatusCode = answer == null ? 404 : 200;
            if (answer != null)
                context.Response.OutputStream.Write(answer);
            context.Response.Close();
        }
    }

    void Answer(string path, string text) => Answer(path, System.Text.Encoding.UTF8.GetBytes(text));
    void Answer(string path, IMessage message) => Answer(path, message.ToByteArray());
    void Answer(string path, byte[] bytes) { lock (_asked) _answers[path] = bytes; }
    string[] Asked() { lock (_asked) return _asked.Select(a => a.path).ToArray(); }
    void OnLog(string message, string stackTrace, LogType type) { lock (_log) _log.Add(message); }
    bool Logged(string text) { lock (_log) return _log.Any(m => m.Contains(text)); }

    // The start's last step: the login window, loaded and shown by UISystem (its prefab as a built-in asset).
    WndForm_Authentication OpenLoginWindow()
    {
        // The test method runs under the test runner's context: back on the engine's, as a frame would be.
        StandInEngine.Init();
        _wnd.obj = PrefabLoader.Load(WndPath);
        UISystem.LoadWnd("WndForm_Authentication", true);
        Assert.True(Pump(() => UISystem.IsWndVisible("WndForm_Authentication")), string.Join("\n", _log));
        return GameObject.Find("WndForm_Authentication").GetComponent<WndForm_Authentication>();
    }

    static string Text(Component wnd, string path) => wnd.transform.Find(path).GetComponent<Text>().text;

    static ServerInfo Server(int mapId, int port, int load) => new ServerInfo { MapId = mapId, Host = "127.0.0.1", Port = port, Load = load };

    [Fact]
    public void TheLoginWindowShowsTheServerNameAndOpensTheBulletinWithTheUpdateAndActivityNotices()
    {
        Answer("mars/serverlist", new ServerListReply { Servers = { Server(3, MapPort, 1) } });
        Answer("asset/announce/EnUs_ServerName.txt", "{\"3\": \"Avalon\"}");
        Answer("asset/announce/EnUs_Update.txt", "1.1: new heroes");
        Answer("asset/announce/EnUs_Activity.txt", "Double drops");
        var wnd = OpenLoginWindow();

        Assert.True(Pump(() => Logged("Open UI:WndForm_Bulletin")), string.Join("\n", _log));
        Assert.Equal("S3 Avalon", Text(wnd, "Load_Server"));
        Assert.Equal(new[] { "asset/announce/EnUs_Update.txt", "asset/announce/EnUs_Activity.txt" }, Asked().Where(p => p.Contains("_Update") || p.Contains("_Activity")));
    }

    [Fact]
    public void TheDataRestoreButtonNoticesThatItIsNotInThisVersion()
    {
        FormSystem.Table.LanguageStringTable.Deserialization(File.ReadAllBytes(Path.Combine(StandInEngine.ProjectRoot, "Assets/Res/Form/EnUs/language_string.bytes")), null);
        var wnd = OpenLoginWindow();
        _notice.obj = PrefabLoader.Load(_notice.AssetPath);
        _builtins.Add(_notice);

        UITests.Click(wnd.transform.Find("Btn_DataRestore"));
        Assert.True(Pump(() => UISystem.IsWndVisible("WndForm_SystemWindows_Notice")), string.Join("\n", _log));
        Assert.Equal("Not in this version", Text(GameObject.Find("WndForm_SystemWindows_Notice").transform, "Msg"));
    }

    [Fact]
    public void TheServerListLeavesOutBlockedServersAndTheCharacterListPicksTheServerOfTheRememberedCharacter()
    {
        CyroRo.Login.LoginManager.SetPlayerId("880001");
        // The character chosen at an earlier session (as the script part's server window stores it).
        GameConfig.ServerInfo.SelectCharacterId(501);
        var openTime = new DateTime(2026, 12, 1, 8, 0, 0, DateTimeKind.Utc);
        var list = new ServerListReply { Servers = { Server(1, 7001, 0), Server(2, 7002, 2), Server(5, 7005, 1) }, BlockServer = { 2 }, OpenTime = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime(openTime) };
        Answer("mars/serverlist", list);
        var characters = new CharacterInfoReply();
        characters.CharacterList.Add(new MarsCharacterInfo { Id = 502, MapId = 1, Name = "Bo" });
        characters.CharacterList.Add(new MarsCharacterInfo { Id = 501, MapId = 5, Name = "Ann", BattlePower = 12000 });
        characters.CharacterList.Add(new MarsCharacterInfo { Id = 503, MapId = 2, Name = "Cy" });
        Answer("mars/characterinfo", characters);
        Answer("asset/announce/EnUs_ServerName.txt", "{\"1\": \"North\", \"5\": \"East\"}");
        var wnd = OpenLoginWindow();

        var info = GameConfig.ServerInfo;
        Assert.True(Pump(() => Asked().Contains("mars/characterinfo") && info.NowSelectMapId == 5), string.Join("\n", _log));
        lock (_asked)
        {
            Assert.Equal(880001, ServerListRequest.Parser.ParseFrom(_asked.First(a => a.path == "mars/serverlist").body).PlayerId);
            Assert.Equal(880001, CharacterInfoRequest.Parser.ParseFrom(_asked.First(a => a.path == "mars/characterinfo").body).PlayerId);
        }
        Assert.Equal(new[] { 1, 5 }, info.LoginInfoList.LoginInfoList.Select(s => s.MapId));
        Assert.True(info.IsBlock);
        Assert.Equal(openTime, info.OpenTime);
        var now = info.GetNowServerInfo();
        Assert.Equal((5, "127.0.0.1", 7005, 1), (now.MapId, now.IP, now.Port, now.Load));
        Assert.Equal(("Ann", 12000L), (now.CharacterInfoList.Single().CharacterName, now.CharacterInfoList[0].Power));
        Assert.True(Pump(() => Text(wnd, "Load_Server") == "S5 East"), Text(wnd, "Load_Server"));
    }

    [Fact]
    public void ServerListRulesBlockModePlayerIdAndFailedAnswers()
    {
        var info = GameConfig.ServerInfo;
        void Request(ServerListReply reply)
        {
            lock (_asked) { _asked.Clear(); _answers.Remove("mars/serverlist"); }
            if (reply != null)
                Answer("mars/serverlist", reply);
            info.Reset();
            MarsSystem.RequestServerList();
            // Both login-server requests use one slot, empty again once the last answer is handled.
            Assert.True(Pump(() => Logged("OnServerListResult") && typeof(MarsSystem).GetField("_request", Hidden).GetValue(null) == null));
            lock (_log) _log.Clear();
        }
        var list = new ServerListReply { Servers = { Server(1, 7001, 0), Server(1, 7009, 0), Server(2, 7002, 0) }, BlockServer = { 1 }, OpenTime = new Google.Protobuf.WellKnownTypes.Timestamp { Seconds = 100 } };

        // Without block mode the block list and the open time are not applied and no player id is sent.
        CyroRo.Login.LoginManager.SetPlayerId("880001");
        _config.ServerSetting.IsBlockServer = false;
        Request(list);
        Assert.Equal(new[] { (1, 7001), (2, 7002) }, info.LoginInfoList.LoginInfoList.Select(s => (s.MapId, s.Port)));
        Assert.False(info.IsBlock);
        Assert.Equal(DateTime.MinValue, info.OpenTime);
        lock (_asked) Assert.Equal(0, ServerListRequest.Parser.ParseFrom(_asked[0].body).PlayerId);

        // In block mode with every server blocked there is none to enter: the login button does not connect.
        _config.ServerSetting.IsBlockServer = true;
        list.BlockServer.Add(2);
        Request(list);
        Assert.Null(info.GetNowServerInfo());
        LoginSystem.QuickLogin();
        Assert.True(Logged("ServerInfo is null"));
        Assert.False(_mapServer.Pending());

        // A player id that is not a number is not sent, and no character list is asked for.
        CyroRo.Login.LoginManager.SetPlayerId("guest-7");
        Request(list);
        lock (_asked) Assert.Equal(0, ServerListRequest.Parser.ParseFrom(_asked[0].body).PlayerId);
        StandInEngine.RunFrames(5);
        Assert.DoesNotContain("mars/characterinfo", Asked());

        // A failed answer adds no server and asks for no character list either.
        CyroRo.Login.LoginManager.SetPlayerId("880001");
        Request(null);
        Assert.Empty(info.LoginInfoList.LoginInfoList);
        StandInEngine.RunFrames(5);
        Assert.DoesNotContain("mars/characterinfo", Asked());
    }

    [Fact]
    public void TheServerGroupChosenInTheLoginWindowsListGivesTheAnnounceLoginAndMapServersUsedAfterwards()
    {
        // A second group of servers (its own patch and login server) beside the first.
        string root = _config.ServerSetting.ConnectSettings[0].PatchServerURL.Replace("asset/", "");
        _config.ServerSetting.ConnectSettings.Add(new ServerConnectList { ServerName = "second", LoginServerURL = root + "mars2/", PatchServerURL = root + "asset2/" });
        Answer("mars2/serverlist", new ServerListReply { Servers = { Server(6, MapPort, 0) } });
        Answer("asset2/announce/EnUs_Update.txt", "2.0");
        var wnd = OpenLoginWindow();

        // The window's list of groups (InitServerList; nothing in the tree shows it), then the player picks the second.
        typeof(WndForm_Authentication).GetMethod("InitServerList", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wnd, null);
        var list = wnd.transform.Find("ServerList").GetComponent<Dropdown>();
        Assert.Equal(new[] { "local", "second" }, list.options.Select(o => o.text));
        Assert.Equal(0, list.value);
        list.value = 1;

        // The bulletin comes from the second group's patch server, the next server list from its login server, and the
        // login button enters the map server that list names.
        UITests.Click(wnd.transform.Find("Btn_Bulletin"));
        Assert.True(Pump(() => Logged("OnServerListResult result")));
        MarsSystem.RequestServerList();
        Assert.True(Pump(() => GameConfig.ServerInfo.LoginInfoList.Contains(6)), string.Join("\n", _log));
        Assert.Contains("asset2/announce/EnUs_Update.txt", Asked());
        wnd.EnterFlow(ClientSystemFlow.AllInitDone);
        UITests.Click(wnd.transform.Find("Btn_Login"));
        Accept();
        Assert.Equal(new[] { "guest 6" }, ScriptNetSystem.Calls);
    }

    // The player presses Login on the login window with the chosen server at this test's map listener.
    WndForm_Authentication EnterGame(int mapId)
    {
        Answer("mars/serverlist", new ServerListReply { Servers = { Server(mapId, MapPort, 0) } });
        var wnd = OpenLoginWindow();
        Assert.True(Pump(() => GameConfig.ServerInfo.LoginInfoList.Contains(mapId)));
        wnd.EnterFlow(ClientSystemFlow.AllInitDone);
        UITests.Click(wnd.transform.Find("Btn_Login"));
        Accept();
        return wnd;
    }

    void Accept()
    {
        Assert.True(Pump(() => _mapServer.Pending()), string.Join("\n", _log));
        _server = _mapServer.AcceptSocket();
        Assert.True(Pump(() => ScriptNetSystem.Calls.Count > 0), string.Join("\n", _log));
    }

    [Fact]
    public void TheLoginButtonConnectsToTheChosenServerAndHandsTheSavedTokenToTheScriptLogin()
    {
        // The token the map server gave at the last login on server 4 (ClientPlayerData.RecordLogin keeps it).
        PlayerPrefs.SetString("EncryptedAccessToken_4", "token-4");
        EnterGame(4);

        Assert.Equal(new[] { "token 4 0 token-4 " }, ScriptNetSystem.Calls);
        Assert.True(NetSystem.IsConnected(ServerConnectorType.MapServer));
        Assert.True(UISystem.IsWndVisible("WndForm_LoadingShort"));
    }

    [Fact]
    public void TheLoginKindGoesTokenFirstThenCharacterIdThenGuestOrSession()
    {
        EnterGame(4);
        void Again(Action login, string kind)
        {
            _server.Close();
            ScriptNetSystem.Calls.Clear();
            login();
            Accept();
            Assert.Equal(new[] { kind }, ScriptNetSystem.Calls);
        }
        // No saved token: a guest login. The platform's session token (MarsLogin) drops the link and logs in with it.
        Assert.Equal(new[] { "guest 4" }, ScriptNetSystem.Calls);
        Again(() => LoginSystem.MarsLogin("session-1"), "session 4 0 session-1");
        // The tokens of a login reply win over the session on the next connect.
        LoginSystem.UpdateToken("token-2", "again-2");
        Again(() => NetSystem.Reconnect(ServerConnectorType.MapServer), "token 4 0 token-2 again-2");
        // A staff login by character id, once the tokens are cleared.
        LoginSystem.ClearToken();
        NetSystem.DisconnectAll();
        Again(() => LoginSystem.CharacterIdLogin(77), "character 4 77");
    }

    [Fact]
    public void TheSdksLoginIsCheckedByTheLoginServerWhoseSessionTokenLogsInToTheMapServerAndAFailedCheckConnectsNothing()
    {
        // The SDK's callbacks as MarsSystem registers them (those before the test come back after it).
        var hooks = new[] { typeof(ZalroTro.Platform.MarsPlatform), typeof(ZalroTro.Platform.FacebookPlatform), typeof(ZalroTro.Platform.ApplePlatform), typeof(ZalroTro.Platform.TelvezaPlatform), typeof(CyroRo.PageManager.MISANORLocalWebPageManager) }
            .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static)).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)).Select(f => (f, f.GetValue(null))).ToList();
        try
        {
            Answer("mars/serverlist", new ServerListReply { Servers = { Server(4, MapPort, 0) } });
            // The start has made the net system before the login window opens.
            NetSystem.InitNetSystem();
            OpenLoginWindow();
            bool Idle() => typeof(MarsSystem).GetField("_request", Hidden).GetValue(null) == null;
            Assert.True(Pump(() => GameConfig.ServerInfo.LoginInfoList.Contains(4) && Idle()));
            new GameObject("MarsSystem").AddComponent<MarsSystem>().RegistCallbacks();

            // The login server refuses (404): no session, no connect.
            ZalroTro.Platform.MarsPlatform.doMsgProcessDelegateSuccess(new[] { "sdk-1" });
            Assert.True(Pump(() => Asked().Contains("mars/login") && Idle()));
            StandInEngine.RunFrames(5);
            Assert.False(_mapServer.Pending());

            // It answers: its session token goes to the map server's login.
            Answer("mars/login", new MarsLoginReply { SessionToken = "session-7" });
            ZalroTro.Platform.MarsPlatform.doMsgProcessDelegateSuccess(new[] { "sdk-2" });
            Accept();
            Assert.Equal(new[] { "session 4 0 session-7" }, ScriptNetSystem.Calls);
            lock (_asked)
                Assert.Equal(new[] { "sdk-1", "sdk-2" }, _asked.Where(a => a.path == "mars/login").Select(a => MarsLoginRequest.Parser.ParseFrom(a.body).SessionId));
        }
        finally
        {
            foreach (var (field, value) in hooks)
                field.SetValue(null, value);
        }
    }

    [Fact]
    public void ARequestAwaitingItsReplyHoldsTheLoadingWindowUntilThatReplyAndARepeatAddsNoSecondWait()
    {
        EnterGame(4);
        // The login is answered: the connect's loading window goes.
        UISystem.SendUIEvent("WndForm_LoadingShort", MainScript.UIFramework.UIEventID.Connnect);
        Assert.False(UISystem.IsWndVisible("WndForm_LoadingShort"));
        void Reply(MapServerToClientOpCode opcode)
        {
            var packet = new Telveza.BaseServer.Net.Packet((ushort)opcode);
            packet.Write(-1);
            packet.Write(0);
            packet.Write(new Game.Protobuf.Types.M2CGMInstruction());
            _server.Send(packet.ToArray().ToArray());
        }

        for (int i = 0; i < 2; i++)
            NetSystem.SendWaitReponse(MapServerOpCode.C2M_GMInstruction, MapServerToClientOpCode.M2C_GMInstruction, new Game.Protobuf.Types.C2MGMInstruction { MethodName = "additem" });
        Assert.True(UISystem.IsWndVisible("WndForm_LoadingShort"));
        Reply(MapServerToClientOpCode.M2C_SyncServerTime);
        StandInEngine.RunFrames(10);
        Assert.True(UISystem.IsWndVisible("WndForm_LoadingShort"));
        Reply(MapServerToClientOpCode.M2C_GMInstruction);
        Assert.True(Pump(() => !UISystem.IsWndVisible("WndForm_LoadingShort")));
    }

    static Transform SystemWindow() => GameObject.Find("WndForm_SystemWindows").transform;

    [Fact]
    public void ALostLinkOffersARetryThatLogsInAgainAndAKickDropsTheLink()
    {
        EnterGame(4);
        ScriptNetSystem.Calls.Clear();
        LoginSystem.ClearToken();
        new ModuleQueryAdapter(null);
        // The script part keeps the tokens of the login reply.
        LoginSystem.UpdateToken("token-9", "again-1");

        // The map server goes away: once the connector gives up (here after one try instead of three, 3 s apart),
        // the player is offered a retry.
        NetSystem.SetServerConnectRetryMaxCount(ServerConnectorType.MapServer, 1);
        int port = MapPort;
        _server.Close();
        _mapServer.Stop();
        Assert.True(Pump(() => UISystem.IsWndVisible("WndForm_SystemWindows")), string.Join("\n", _log));
        Assert.Equal("Connection lost", SystemWindow().Find("Load_Content").GetComponent<ClickableText>().text);
        _mapServer = new TcpListener(IPAddress.Loopback, port);
        _mapServer.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        _mapServer.Start();
        UITests.Click(SystemWindow().Find("Confirm").GetComponent<UIButtonCustom>());
        Accept();
        Assert.Equal(new[] { "token 4 0 token-9 again-1" }, ScriptNetSystem.Calls);

        LoginSystem.Logout();
        Assert.Equal("logout", ScriptNetSystem.Calls.Last());

        // The server's kick: the link is dropped and the player is told why.
        NetSystem.ServerKickClientProcess();
        Assert.True(Pump(() => UISystem.IsWndVisible("WndForm_SystemWindows")));
        Assert.Equal("Signed in elsewhere", SystemWindow().Find("Load_Content").GetComponent<ClickableText>().text);
        Assert.False(NetSystem.IsConnected(ServerConnectorType.MapServer));
        _server.ReceiveTimeout = 5000;
        Assert.Equal(0, _server.Receive(new byte[1]));
    }

    public void Dispose()
    {
        ClientSystemBase.ReleaseClientSystem();
        // Requests still on their way end (the service is gone) before the next test: their callbacks fill static tables.
        _http.Close();
        var clock = System.Diagnostics.Stopwatch.StartNew();
        while (clock.ElapsedMilliseconds < 300) StandInEngine.RunFrame();
        _builtins?.Remove(_wnd);
        _builtins?.Remove(_notice);
        AssetTable(null);
        Application.logMessageReceivedThreaded -= OnLog;
        _server?.Dispose();
        _mapServer.Stop();
        ScriptNetSystem.Calls.Clear();
        LoginSystem.ClearToken();
        new ModuleQueryAdapter(null);
        PlayerPrefs.DeleteAll();
        ServerTable.Clear();
        typeof(NetSystem).GetField("_instance", Hidden).SetValue(null, null);
        typeof(GameConfig).GetField("s_instance", Hidden).SetValue(null, null);
        typeof(HotFixSystem).GetField("appdomain", Hidden).SetValue(null, null);
    }
}
