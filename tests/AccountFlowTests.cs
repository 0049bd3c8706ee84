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
using Newtonsoft.Json.Linq;
using UIFramework;
using UnityEngine;
using Xunit;
using ZalroTro;
using ZalroTro.Platform;
using static NetTests;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using GameConfig = ClientSystem.GameConfig;
using GameConfigImpl = ClientSystem.GameConfigImpl;

// The platform account from the start: the SDK against the account service stand-in, its sign-in handed to the
// login and map servers (stubs/Server in this process, on free ports), and the SDK's web page window.
public class AccountFlowTests : IDisposable
{
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static;

    readonly Server.StandIn _standIn;
    readonly StringWriter _serverLog = new StringWriter();
    readonly TextWriter _serverOut;
    readonly TextWriter _console = Console.Out;
    readonly List<string> _log = new List<string>();
    readonly List<BuiltInAsset> _window = new List<BuiltInAsset>();
    readonly List<(FieldInfo, object)> _hooks;
    readonly ClientSystemBase _system;

    // The start up to the login window: UI, config pointing at the stand-in's login server, the script part, net and
    // login systems.
    public AccountFlowTests()
    {
        // The SDK's callbacks live in statics: those before the test come back after it.
        _hooks = new[] { typeof(MarsPlatform), typeof(FacebookPlatform), typeof(ApplePlatform), typeof(TelvezaPlatform), typeof(CyroRo.PageManager.MISANORLocalWebPageManager) }
            .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static)).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)).Select(f => (f, f.GetValue(null))).ToList();
        var world = JObject.Parse(File.ReadAllText(Path.Combine(StandInEngine.ProjectRoot, "stubs/Server/world.json")));
        world["login"]["port"] = LoginFlowTests.FreePort();
        world["servers"][0]["port"] = LoginFlowTests.FreePort();
        Console.SetOut(_serverOut = TextWriter.Synchronized(_serverLog));
        _standIn = Server.StandIn.Start(new Server.World(world));

        var system = _system = UITests.StartUISystem();
        Application.logMessageReceivedThreaded += OnLog;
        // The web page window comes with the patched bundles.
        CityTests.City.AddBuiltins(_window, "Assets/Res/UI/WndForm/WndForm_MarsLocalWebBrowser.prefab");
        var domain = new AppDomain();
        using (var dll = File.OpenRead(Path.Combine(StandInEngine.ProjectRoot, HotFixSystem.DLL_PATH)))
            domain.LoadAssembly(dll);
        typeof(HotFixSystem).GetField("appdomain", Hidden).SetValue(null, domain);
        system.AddSubSystem<FormSystem>();
        var config = (GameConfigImpl)system.AddSubSystem<GameConfigImpl>();
        var setting = ScriptableObject.CreateInstance<ServerConnectorSetting>();
        setting.ConnectSettings.Add(new ServerConnectList { ServerName = "local", LoginServerURL = _standIn.Login.Prefix, PatchServerURL = _standIn.Login.Prefix });
        typeof(GameConfigImpl).GetProperty("ServerSetting").SetValue(config, setting);
        config.ServerInfo.Reset();
        system.AddSubSystem<TeachingSystem.TeachSystem>();
        system.AddSubSystem<NetSystem>();
        system.AddSubSystem<LoginSystem>();
        system.AddSubSystem<FirebaseSystem>();
        NetSystem.InitNetSystem();
    }

    void OnLog(string message, string stackTrace, LogType type) { lock (_log) _log.Add(message); }
    bool Logged(string text) { lock (_log) return _log.Any(m => m.Contains(text)); }
    string Log() { lock (_log) return string.Join("\n", _log) + "\n" + ServerLog(); }
    // the servers' threads write through the synchronized writer, which locks itself; reads take the same lock
    string ServerLog() { lock (_serverOut) return _serverLog.ToString(); }

    // The SDK as MarsSystem starts it, at the stand-in's account service (the SDK settings file names 127.0.0.1:8090),
    // and the server list as the login window asks for it.
    void Start()
    {
        // (an SDK object that an earlier start left behind goes first)
        MISANOR_Main.Untouch();
        var left = GameObject.Find("MarsObject");
        if (left != null)
            UnityEngine.Object.DestroyImmediate(left);
        MISANOR_Main.Touch();
        ((Dictionary<string, object>)typeof(MarsConfig).GetField("_setting", Hidden).GetValue(null))[MarsConfigKey.MarsService] = _standIn.Account.Url;
        _system.AddSubSystem<MarsSystem>();
        MarsSystem.RequestServerList();
        Assert.True(Pump(() => Logged("DoInitMSDKCompleted") && GameConfig.ServerInfo.LoginInfoList.Contains(1)), Log());
        Assert.Contains("account: cmd 11", ServerLog());
    }

    [Fact]
    public void TheSignInPageSignsTheDeviceInItsTokenLogsInToTheMapServerAndTheUserInfoButtonThenOpensTheUserCentre()
    {
        Start();

        // The login window's user info button with no account: the sign-in page (in the system browser) signs the
        // device in and hands the SDK its account; the SDK signs in with it, the login server gives the game a
        // session token for the SDK's, and the map login goes out as the SDK (Mars) kind; once logged in, the
        // push service's token of the device goes to the map server.
        UISystem.OpenUserInfo();
        Assert.True(Pump(() => ServerLog().Contains("login Mars map 1 -> character 100001")), Log());
        Assert.True(Pump(() => ServerLog().Contains("push token ")), Log());
        Assert.Matches("push token [0-9a-f]{32} for character 100001", ServerLog());
        Assert.Equal(("acc-10001", "10001"), (LoginManager.GetAccountId(), LoginManager.GetPlayerId()));
        Assert.True(LoginManager.IsNewAccount);

        // With an account, the button opens the user centre in the SDK's web page window.
        UISystem.OpenUserInfo();
        Assert.True(Pump(() => UISystem.IsWndVisible("WndForm_MarsLocalWebBrowser")), Log());
        var browser = GameObject.Find("WndForm_MarsLocalWebBrowser").GetComponentInChildren<ZenFulcrum.EmbeddedBrowser.Browser>();
        Assert.StartsWith("file:///" + Application.streamingAssetsPath + "/MSDKWebPage/user_center.html?msdkdata=", browser.Url);
        Assert.Contains("\"pid\":\"10001\"", browser.Url);
    }

    [Fact]
    public void TheServiceRefusesASavedAccountItDoesNotHaveAndNothingLogsIn()
    {
        Start();

        // The device keeps the ids of an account that the service does not have: the SDK's saved-account sign-in
        // is refused (player id does not exist) and the SDK reports the failure to the game; nothing goes to the
        // login or map server.
        LoginManager.SaveInfoForLogin("acc-gone", "20002");
        MarsSystem.LoginByOneClickV2();
        Assert.True(Pump(() => Logged("[MarsDelegateError_0] 71004")), Log());

        StandInEngine.RunFrames(5);
        Assert.DoesNotContain("POST login", ServerLog());
        Assert.Empty(_standIn.Map.Sessions);
        Assert.False(UISystem.IsWndVisible("WndForm_LoadingShort"));
    }

    public void Dispose()
    {
        CityEntryTests.LeaveCity();
        ClientSystemBase.ReleaseClientSystem();
        CityTests.City.RemoveBuiltins(_window);
        // The SDK's objects go (their reply observers first: the reply subjects are shared).
        ((LoginManagerNetworkAgent)LoginManager.network_agent)?.ReleaseObserver();
        var mars = GameObject.Find("MarsObject")?.GetComponent<Mars>();
        if (mars != null)
            typeof(CyroRo.Main).GetMethod("ObserverLinker_Destroy", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mars, null);
        MISANOR_Main.Untouch();
        MISANORHttpListener.Untouch();
        StandInEngine.RunFrames(5);
        _standIn.Dispose();
        Console.SetOut(_console);
        Application.logMessageReceivedThreaded -= OnLog;
        LoginManager.network_agent = null;
        LoginManager.SetIsNewAccount(0);
        NetCmdProxy.ncp_netMgr = null;
        typeof(CyroRo.Main).GetField("_inner_static_instance", Hidden).SetValue(null, null);
        foreach (var (field, value) in _hooks)
            field.SetValue(null, value);
        LoginSystem.ClearToken();
        new ModuleQueryAdapter(null);
        PlayerPrefs.DeleteAll();
        typeof(NetSystem).GetField("_instance", Hidden).SetValue(null, null);
        typeof(GameConfig).GetField("s_instance", Hidden).SetValue(null, null);
        typeof(HotFixSystem).GetField("appdomain", Hidden).SetValue(null, null);
    }
}
