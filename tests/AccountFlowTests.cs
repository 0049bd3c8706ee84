using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using CyroRo.Config;
using CyroRo.Login;
using CyroRo.Net;
using Game.Protobuf.ZalroTro;
using Google.Protobuf;
using Newtonsoft.Json.Linq;
using UIFramework;
using UnityEngine;
using Xunit;
using ZalroTro;
using ZalroTro.Platform;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using GameConfig = ClientSystem.GameConfig;
using GameConfigImpl = ClientSystem.GameConfigImpl;
using static NetTests;

public class AccountFlowTests : IDisposable
{
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static;

    readonly AccountService _account;
    // The login server's SDK login (POST /mars/login), which gives a session token for the SDK's sign-in token.
    readonly HttpListener _login = new HttpListener();
    readonly List<string> _signIns = new List<string>();
    readonly TcpListener _mapServer = new TcpListener(IPAddress.Loopback, 0);
    readonly List<string> _log = new List<string>();
    readonly List<(FieldInfo, object)> _hooks;
    readonly object _prefs;
    readonly ClientSystemBase _system;
    readonly List<BuiltInAsset> _window = new List<BuiltInAsset>();

    // The script part's ILNetSystem: here it notes the map login that C# asks of it.
    public static class ScriptNetSystem
    {
        public static readonly List<string> Calls = new List<string>();
        public static void C2MMarsLogin(int mapId, uint characterId, string sessionToken) => Calls.Add($"mars {mapId} {sessionToken}");
        public static void C2MGuestLogin(int mapId) => Calls.Add($"guest {mapId}");
    }

    static string FreeUrl()
    {
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        string url = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/";
        port.Stop();
        return url;
    }

    // The start up to the login window (UI, config with the server list's map server, net and login systems, the
    // script assembly), with the world's account at the account service stand-in.
    public AccountFlowTests()
    {
        // The SDK's callbacks and ids live in statics and PlayerPrefs: those before the test come back after it.
        _hooks = new[] { typeof(MarsPlatform), typeof(FacebookPlatform), typeof(ApplePlatform), typeof(TelvezaPlatform), typeof(CyroRo.PageManager.MISANORLocalWebPageManager) }
            .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static)).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)).Select(f => (f, f.GetValue(null))).ToList();
        PlayerPrefs.HasKey(string.Empty);
        var store = typeof(PlayerPrefs).GetField("s_Store", Hidden);
        _prefs = store.GetValue(null);
        store.SetValue(null, Activator.CreateInstance(store.FieldType, true));

        _account = new AccountService(JObject.Parse($"{{\"url\": \"{FreeUrl()}MarsService/service.php\", \"accountId\": \"acc-1\", \"playerId\": \"10001\"}}"));
        _account.Start();
        string login = FreeUrl();
        _login.Prefixes.Add(login);
        _login.Start();
        System.Threading.Tasks.Task.Run(ServeLogin);
        _mapServer.Start();

        var system = _system = UITests.StartUISystem();
        // The web page window comes with the patched bundles.
        CityTests.City.AddBuiltins(_window, "Assets/Res/UI/WndForm/WndForm_MarsLocalWebBrowser.prefab");
        Application.logMessageReceivedThreaded += OnLog;
        var domain = new AppDomain();
        using (var dll = File.OpenRead(Path.Combine(StandInEngine.ProjectRoot, HotFixSystem.DLL_PATH)))
            domain.LoadAssembly(dll);
        domain.LoadedTypes["ILNetSystem"] = domain.GetType(typeof(ScriptNetSystem));
        typeof(HotFixSystem).GetField("appdomain", Hidden).SetValue(null, domain);
        system.AddSubSystem<FormSystem>();
        var config = (GameConfigImpl)system.AddSubSystem<GameConfigImpl>();
        var setting = ScriptableObject.CreateInstance<ServerConnectorSetting>();
        setting.ConnectSettings.Add(new ServerConnectList { ServerName = "local", LoginServerURL = login + "mars/", PatchServerURL = login + "asset/" });
        typeof(GameConfigImpl).GetProperty("ServerSetting").SetValue(config, setting);
        config.ServerInfo.Reset();
        config.ServerInfo.AddServerInfo(1, "127.0.0.1", ((IPEndPoint)_mapServer.LocalEndpoint).Port, 0);
        system.AddSubSystem<NetSystem>();
        system.AddSubSystem<LoginSystem>();
        NetSystem.InitNetSystem();
    }

    async System.Threading.Tasks.Task ServeLogin()
    {
        while (_login.IsListening)
        {
            HttpListenerContext context;
            try { context = await _login.GetContextAsync(); }
            catch (Exception) { return; }
            string token = MarsLoginRequest.Parser.ParseFrom(context.Request.InputStream).SessionId;
            lock (_signIns) _signIns.Add(token);
            // It checks the token with the account service: a token that the service did not give is refused.
            if (_account.PlayerOf(token) == null)
                context.Response.StatusCode = 403;
            else
                context.Response.OutputStream.Write(new MarsLoginReply { SessionToken = "session-" + _account.PlayerOf(token) }.ToByteArray());
            context.Response.Close();
        }
    }

    void OnLog(string message, string stackTrace, LogType type) { lock (_log) _log.Add(message); }
    bool Logged(string text) { lock (_log) return _log.Any(m => m.Contains(text)); }
    string Log() { lock (_log) return string.Join("\n", _log); }

    // The SDK as MarsSystem starts it, pointed at the service (the settings file names 127.0.0.1:8091).
    void StartSdk()
    {
        // (an SDK object that an earlier start left behind goes first)
        MISANOR_Main.Untouch();
        var left = GameObject.Find("MarsObject");
        if (left != null)
            UnityEngine.Object.DestroyImmediate(left);
        MISANOR_Main.Touch();
        ((Dictionary<string, object>)typeof(MarsConfig).GetField("_setting", Hidden).GetValue(null))[MarsConfigKey.MarsService] = _account.Url;
        _system.AddSubSystem<MarsSystem>();
        Assert.True(Pump(() => Logged("DoInitMSDKCompleted")), Log());
    }

    [Fact]
    public void TheSignInPageSignsTheDeviceInItsTokenLogsInToTheMapServerAndTheUserInfoButtonThenOpensTheUserCentre()
    {
        StartSdk();

        // The login window's user info button with no account: the sign-in page (in the system browser) signs the
        // device in and hands the SDK its account; the SDK signs in with it and hands the game its token.
        UISystem.OpenUserInfo();
        Assert.True(Pump(() => _mapServer.Pending()), Log());
        _mapServer.AcceptSocket();
        Assert.True(Pump(() => ScriptNetSystem.Calls.Count > 0), Log());

        Assert.Equal(new[] { "mars 1 session-10001" }, ScriptNetSystem.Calls);
        Assert.Equal(("acc-1", "10001"), (LoginManager.GetAccountId(), LoginManager.GetPlayerId()));
        Assert.True(LoginManager.IsNewAccount);

        // With an account, the button opens the user centre in the SDK's web page window.
        UISystem.OpenUserInfo();
        Assert.True(Pump(() => UISystem.IsWndVisible("WndForm_MarsLocalWebBrowser")), Log());
        var browser = GameObject.Find("WndForm_MarsLocalWebBrowser").GetComponentInChildren<ZenFulcrum.EmbeddedBrowser.Browser>();
        Assert.StartsWith("file:///" + Application.streamingAssetsPath + "/MSDKWebPage/user_center.html?msdkdata=", browser.Url);
        Assert.Contains("\"pid\":\"10001\"", browser.Url);
    }

    [Fact]
    public void ASignInTokenThatTheServiceDidNotGiveIsRefusedAndTheLoginWindowGetsTheFailure()
    {
        StartSdk();

        // The SDK hands the game a token that the account service does not know (it gave it before a restart):
        // the login server's check refuses it; the login window gets the failure, the loading window stops
        // waiting and the player is told; nothing connects.
        MarsPlatform.MsgProcessSuccess(new[] { "not-from-the-service" });
        Assert.True(Pump(() => UISystem.IsWndVisible("WndForm_SystemWindows")), Log());

        lock (_signIns) Assert.Equal(new[] { "not-from-the-service" }, _signIns);
        Assert.True(Logged("mars/login Faild"));
        Assert.False(UISystem.IsWndVisible("WndForm_LoadingShort"));
        Assert.False(_mapServer.Pending());
    }

    public void Dispose()
    {
        ClientSystemBase.ReleaseClientSystem();
        CityTests.City.RemoveBuiltins(_window);
        _account.Stop();
        _login.Close();
        _mapServer.Stop();
        var clock = System.Diagnostics.Stopwatch.StartNew();
        while (clock.ElapsedMilliseconds < 300) StandInEngine.RunFrame();
        Application.logMessageReceivedThreaded -= OnLog;
        // The SDK's objects go (their reply observers first: the reply subjects are shared).
        ((LoginManagerNetworkAgent)LoginManager.network_agent)?.ReleaseObserver();
        var mars = GameObject.Find("MarsObject")?.GetComponent<Mars>();
        if (mars != null)
            typeof(CyroRo.Main).GetMethod("ObserverLinker_Destroy", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mars, null);
        MISANOR_Main.Untouch();
        MISANORHttpListener.Untouch();
        LoginManager.network_agent = null;
        NetCmdProxy.ncp_netMgr = null;
        typeof(CyroRo.Main).GetField("_inner_static_instance", Hidden).SetValue(null, null);
        ScriptNetSystem.Calls.Clear();
        LoginSystem.ClearToken();
        foreach (var (field, value) in _hooks)
            field.SetValue(null, value);
        typeof(PlayerPrefs).GetField("s_Store", Hidden).SetValue(null, _prefs);
        typeof(NetSystem).GetField("_instance", Hidden).SetValue(null, null);
        typeof(GameConfig).GetField("s_instance", Hidden).SetValue(null, null);
        typeof(HotFixSystem).GetField("appdomain", Hidden).SetValue(null, null);
    }
}
