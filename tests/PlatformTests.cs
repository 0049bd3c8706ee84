using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using CyroRo.Config;
using CyroRo.Login;
using CyroRo.Net;
using LitJson;
using UnityEngine;
using Xunit;
using ZalroTro;
using ZalroTro.Command;
using ZalroTro.Platform;
using ZalroTro.Utils;

public class PlatformTests : IDisposable
{
    // The account service's part: an HttpListener on 127.0.0.1 that reads the form NetMgr posts ("p": the command
    // JSON under the request key, "e": "<r>,<666-r>,<protocol>") and answers {"SVRCB":[row]} under the reply key,
    // or the HTTP status it is given. Rows are picked by the request's "cmd".
    readonly HttpListener _service = new HttpListener();
    readonly List<JsonData> _requests = new List<JsonData>();
    readonly List<string> _protocols = new List<string>();
    readonly Dictionary<int, string> _rows = new Dictionary<int, string> { [11] = "{\"reply\":12,\"setting\":{}}" };
    volatile int _failWith;
    Thread _serviceThread;
    Mars _mars;

    // What the SDK hands the game (MarsSystem registers these delegates).
    readonly List<string[]> _successes = new List<string[]>(), _errors = new List<string[]>(), _netErrors = new List<string[]>(), _mailErrors = new List<string[]>(), _binds = new List<string[]>();
    readonly MarsPlatform.dMsgProcess[] _gameCallbacks =
        { MarsPlatform.doMsgProcessDelegateSuccess, MarsPlatform.doMsgProcessDelegateError, MarsPlatform.doMsgProcessDelegateNetError, MarsPlatform.doMsgProcessDelegateBindSuccess };
    readonly MobileMailPlatform.dMsgProcess _mailCallback = MobileMailPlatform.doMsgProcessError;
    object _prefs;
    readonly object _env = Static(typeof(MarsConfig), "_env");
    readonly NetReplyCollect.aReplySubjectMakerCb _maker = NetReplyCollect.ReplySubjectMakerCb;

    static FieldInfo Field(Type type, string name) => type.GetField(name, BindingFlags.Static | BindingFlags.NonPublic);
    static object Static(Type type, string name) => Field(type, name).GetValue(null);
    static string Key(string name) => (string)Static(typeof(NetMgr), name);

    // The SDK as MISANOR_Main.InitMSDKWithOS(url, 3) starts it (less the local web-page listener): the Mars behaviour
    // wakes with its NetMgr, gets the service URL, and asks the service for its settings.
    void StartSdk()
    {
        StandInEngine.Init();
        // The SDK keeps its ids in PlayerPrefs: the test has its own, and the loaded ones come back after it.
        PlayerPrefs.HasKey(string.Empty);
        var store = Field(typeof(PlayerPrefs), "s_Store");
        _prefs = store.GetValue(null);
        store.SetValue(null, Activator.CreateInstance(store.FieldType, true));
        MarsPlatform.doMsgProcessDelegateSuccess = args => _successes.Add(args);
        MarsPlatform.doMsgProcessDelegateError = args => _errors.Add(args);
        MarsPlatform.doMsgProcessDelegateNetError = args => _netErrors.Add(args);
        MobileMailPlatform.doMsgProcessError = args => _mailErrors.Add(args);
        MarsPlatform.doMsgProcessDelegateBindSuccess = args => _binds.Add(args);

        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
        port.Stop();
        _service.Prefixes.Add(url);
        _service.Start();
        _serviceThread = new Thread(Serve) { IsBackground = true };
        _serviceThread.Start();

        _mars = new GameObject("MarsObject").AddComponent<Mars>();
        _mars.InitUnityPluginWithOS(url + "MarsService/service.php", 3);
        Assert.True(NetTests.Pump(() => _mars.IkCount == 0));
        Assert.Equal(11, (int)Requests().Single()["cmd"]);
    }

    void Serve()
    {
        while (_service.IsListening)
        {
            HttpListenerContext context;
            try { context = _service.GetContext(); } catch (Exception) { return; }
            // A request it cannot read is answered 400 (the test then sees no reply), not thrown on this thread.
            try { Answer(context); }
            catch (Exception)
            {
                // (once the answer's headers are out, or the response is gone, its status can no longer be set)
                try { context.Response.StatusCode = 400; } catch (Exception) { }
            }
            try { context.Response.Close(); } catch (Exception) { }
        }
    }

    void Answer(HttpListenerContext context)
    {
        var form = new StreamReader(context.Request.InputStream).ReadToEnd().Split('&')
            .Select(pair => pair.Split('=')).ToDictionary(pair => pair[0], pair => Uri.UnescapeDataString(pair[1]));
        var request = JsonMapper.ToObject(QuHash.decrypt(form["p"], Key("_en_js_q_key")));
        lock (_requests)
        {
            _requests.Add(request);
            _protocols.Add(XXTEA.decrypt(form["e"], Key("_en_en_key")));
        }
        context.Response.StatusCode = _failWith > 0 ? _failWith : 200;
        string rows = _rows.GetValueOrDefault((int)request["cmd"], "");
        var body = Encoding.UTF8.GetBytes(_failWith > 0 ? "" : QuHash.encrypt("{\"SVRCB\":[" + rows + "]}", Key("_en_reply_q_key")));
        context.Response.OutputStream.Write(body, 0, body.Length);
    }

    List<JsonData> Requests() { lock (_requests) return _requests.ToList(); }

    [Fact]
    public void OneClickLoginGetsAnAccountLogsInWithItHandsTheTokenToTheGameAndAMailAccountIsBoundToIt()
    {
        StartSdk();
        _rows[69] = "{\"reply\":42,\"status\":0,\"0\":\"acc-7\",\"1\":\"10001\",\"2\":1}";
        _rows[44] = "{\"reply\":47,\"0\":\"sim-token\",\"1\":\"sess-9\",\"2\":4242}";

        // The login window's one-click button (MarsSystem.LoginByOneClickV2): a new device asks for an account (69),
        // then logs in with it (44); the login token of the reply goes to the game's success callback.
        LoginManager.LoginByOneClickV2();
        Assert.True(NetTests.Pump(() => _successes.Count > 0));

        Assert.Equal(new[] { "sim-token" }, _successes.Single());
        var requests = Requests();
        Assert.Equal(new[] { 11, 69, 44 }, requests.Select(r => (int)r["cmd"]));
        string device = LoginManager.GetDeviceId();
        Assert.Equal(device, (string)requests[1]["session"]);
        Assert.Equal(3, (int)requests[1]["os"]);
        Assert.Equal((device, "acc-7", "10001"), ((string)requests[2]["session"], (string)requests[2]["0"], (string)requests[2]["1"]));
        // Every request names the protocol it is framed in: QuHash (3), with a random pair that adds up to 666.
        Assert.All(_protocols, e => Assert.Equal(new[] { 666, 3 }, new[] { int.Parse(e.Split(',')[0]) + int.Parse(e.Split(',')[1]), int.Parse(e.Split(',')[2]) }));

        // The state the SDK keeps: the account and player ids (for the next start), the session and passkey.
        Assert.Equal(("acc-7", "10001", true), (LoginManager.GetAccountId(), LoginManager.GetPlayerId(), LoginManager.IsNewAccount));
        Assert.Equal(("sess-9", "4242"), (LoginManager.GetConnSession(), LoginManager.GetConnPasskey()));

        // Then the player binds a mail account to it: the mail service's "1" (82) sends the bind (36) in a batch (50)
        // under the session and passkey; the reply renews the passkey and reports the binding to the game.
        _rows[82] = "{\"reply\":821,\"code\":\"1\",\"gameaccount\":\"m-5\"}";
        _rows[50] = "{\"reply\":50,\"keys\":4243},{\"reply\":37,\"status\":0,\"0\":\"acc-7\",\"1\":\"10001\",\"2\":19,\"3\":0,\"5\":{\"_UJ_MM_\":1}}";
        LoginManager.BindByMobileMailAccount("Player@Mail.example", "pw");
        Assert.True(NetTests.Pump(() => _binds.Count > 0));

        Assert.Equal(new[] { "10001", "19" }, _binds.Single());
        var batch = Requests().Last();
        Assert.Equal(("sess-9", 4242, 36), ((string)batch["session"], (int)batch["keys"][0], (int)batch["cmds"][0]["cmd"]));
        Assert.Equal(device + ",19,0,m-5,Player@Mail.example", (string)batch["cmds"][0]["data"]);
        Assert.Equal(("4243", "Player@Mail.example"), (LoginManager.GetConnPasskey(), LoginManager.GetMobileMailAccount()));
        Assert.True(LoginManager.GetBindPlatformList().Contains(PlatformNameDefine.MAIL_UJ_PLATFORM_NAME));
    }

    int HttpErrors() => _netErrors.Count(e => e[0].Contains("500"));

    [Fact]
    public void RefusalsAndFailedRepliesGoToTheErrorCallbacksAndLeaveNothingStuckAndTheMailServiceCodePicksTheMailLoginPath()
    {
        StartSdk();

        // The service refuses the account: status and platform code go to the error callback; nothing is saved
        // and no login follows.
        _rows[69] = "{\"reply\":42,\"status\":40001,\"platformId\":0,\"platformErrorCode\":7,\"platformErrorMessage\":\"refused\",\"platformMgrCode\":1}";
        LoginManager.LoginByOneClickV2();
        Assert.True(NetTests.Pump(() => _errors.Count > 0));
        Assert.Equal(new[] { "40001", "7" }, _errors.Single());

        // The service fails (HTTP 500): the transfer error goes to the net-error callback.
        _failWith = 500;
        LoginManager.LoginByOneClickV2();
        // (Other requests of the process that fail without a service URL also reach this callback.)
        Assert.True(NetTests.Pump(() => HttpErrors() == 1));
        Assert.False(LoginManager.HasInfoForLogin());

        // The mail account (82): a wrong password ("-9") goes to the mail error callback and stops there; "1" goes
        // on to the platform login (72) with "<account id>,<address>" as its token, and then as above.
        _failWith = 0;
        _rows[82] = "{\"reply\":821,\"code\":\"-9\"}";
        LoginManager.LoginByMobileMailAccount("Player@Mail.example", "wrong");
        Assert.True(NetTests.Pump(() => _mailErrors.Count > 0));
        Assert.Equal(new[] { "Login", "-9" }, _mailErrors.Single().Take(2));
        _rows[82] = "{\"reply\":821,\"code\":\"1\",\"gameaccount\":\"m-5\"}";
        _rows[72] = "{\"reply\":42,\"status\":0,\"0\":\"acc-8\",\"1\":\"10002\",\"2\":0}";
        _rows[44] = "{\"reply\":47,\"0\":\"sim-token-2\",\"1\":\"sess-2\",\"2\":77}";
        LoginManager.LoginByMobileMailAccount("Player@Mail.example", "right");
        Assert.True(NetTests.Pump(() => _successes.Count > 0));

        Assert.Equal("sim-token-2", _successes.Single()[0]);
        var requests = Requests();
        Assert.Equal(new[] { 11, 69, 69, 82, 82, 72, 44 }, requests.Select(r => (int)r["cmd"]));
        Assert.Equal("player@mail.example", (string)requests[4]["mobilemailaccount"]);
        Assert.Equal(LoginManager.GetDeviceId() + ",19,3,NOREGID,m-5,Player@Mail.example", (string)requests[5]["session"]);
        Assert.Equal(("acc-8", "10002", "Player@Mail.example"), (LoginManager.GetAccountId(), LoginManager.GetPlayerId(), LoginManager.GetMobileMailAccount()));

        // A batch whose HTTP reply fails leaves no wait for a new passkey: the bind sent again goes out under the same
        // key, and its refusal (36003, already bound) goes to the error callback.
        _failWith = 500;
        LoginManager.RequestBindPlatform(PlatformDefinition.MobileMail, "m-5,Player@Mail.example", LoginManager.BindOption.NO_REPLACE);
        Assert.True(NetTests.Pump(() => HttpErrors() == 2));
        _failWith = 0;
        _rows[50] = "{\"reply\":50,\"keys\":78},{\"reply\":37,\"status\":36003}";
        LoginManager.RequestBindPlatform(PlatformDefinition.MobileMail, "m-5,Player@Mail.example", LoginManager.BindOption.NO_REPLACE);
        Assert.True(NetTests.Pump(() => _errors.Count == 2));
        Assert.Equal(new[] { "36003" }, _errors.Last());
        Assert.Equal(new[] { 77, 77 }, Requests().Skip(7).Select(r => (int)r["keys"][0]));
        Assert.Empty(_binds);
    }

    [Fact]
    public void ANewMailAccountIsKeptOnlyWhenTheServiceCreatesIt()
    {
        StartSdk();

        // The sign-up (80, as the script part's mail window sends it): a refusal goes to the mail error callback and
        // keeps no address; "1" keeps the address the player typed.
        _rows[80] = "{\"reply\":801,\"code\":\"-9\"}";
        MarsCmdCollect.CreateMobileMailAccount("Taken@Mail.example", "pw");
        Assert.True(NetTests.Pump(() => _mailErrors.Count > 0));
        Assert.Equal(new[] { "CreateAccount", "-9" }, _mailErrors.Single().Take(2));
        Assert.Equal("", LoginManager.GetMobileMailAccount());

        _rows[80] = "{\"reply\":801,\"code\":\"1\"}";
        MarsCmdCollect.CreateMobileMailAccount("New@Mail.example", "pw");
        Assert.True(NetTests.Pump(() => LoginManager.GetMobileMailAccount() != ""));
        Assert.Equal("New@Mail.example", LoginManager.GetMobileMailAccount());
    }

    [Fact]
    public void AnImageUploadThatFailsOverHttpGetsAFailureResultWithAnErrorCode()
    {
        StartSdk();
        var personal = new List<string[]>();
        var message = new List<string[]>();
        MarsPlatform.doMsgProcessImagePersonalUploadResult = args => personal.Add(args);
        MarsPlatform.doMsgProcessImageMessageUploadResult = args => message.Add(args);
        try
        {
            // The upload URLs lead to the account service, which answers a form it cannot read with HTTP 400.
            var dss = DSSManager.Instance;
            dss.SessionKey = "dss-1";
            dss.UploadPersionalImageURL = dss.UploadMessageImageURL = _service.Prefixes.Single() + "upload.php";
            dss.UploadPersonalImage("avatar", "", "", new byte[16]);
            dss.UploadMessageImage(new byte[16], new byte[8]);
            Assert.True(NetTests.Pump(() => personal.Count > 0 && message.Count > 0));

            var failure = new[] { "0", DSSManager.UPLOAD_ERROR_NETWORK_FAIL.ToString() };
            Assert.Equal(failure, personal.Single());
            Assert.Equal(failure, message.Single());
        }
        finally
        {
            MarsPlatform.doMsgProcessImagePersonalUploadResult = MarsPlatform.doMsgProcessImageMessageUploadResult = null;
            DSSManager.Untouch();
            StandInEngine.RunFrame();
        }
    }

    [Fact]
    public void ABatchReplyWithoutANewPasskeyHoldsLaterBatchesPastTheWaitLimitUntilAPasskeyComes()
    {
        StartSdk();
        // The login has given the session and passkey.
        var agent = (LoginManagerNetworkAgent)LoginManager.network_agent;
        agent.SetConnSession("sess-1");
        agent.SetConnPasskey(5);
        NetCmdProxy.ncp_netMgr.MaxTimeWaitingPassKey = 1;

        // A bind whose batch reply has the refusal but no new passkey (50).
        _rows[50] = "{\"reply\":37,\"status\":36003}";
        void Bind() => LoginManager.RequestBindPlatform(PlatformDefinition.MobileMail, "m-5,Player@Mail.example", LoginManager.BindOption.NO_REPLACE);
        Bind();
        Assert.True(NetTests.Pump(() => _errors.Count == 1));

        // The next batch waits for a passkey; past the limit (1 s here) the link counts as broken, the batch still waits.
        Bind();
        float start = Time.time;
        StandInEngine.RunUntil(() => Time.time > start + 2, 200);
        Assert.Equal(2, Requests().Count);
        Assert.True(NetCmdProxy.ncp_netMgr.connectBreak);

        // A new passkey (the next login) sends it.
        agent.SetConnPasskey(6);
        Assert.True(NetTests.Pump(() => Requests().Count == 3));
        Assert.Equal((6, 36), ((int)Requests().Last()["keys"][0], (int)Requests().Last()["cmds"][0]["cmd"]));
    }

    [Fact]
    public void AnUnreadableBatchReplyLeavesNoWaitForANewPasskey()
    {
        StartSdk();
        var agent = (LoginManagerNetworkAgent)LoginManager.network_agent;
        agent.SetConnSession("sess-1");
        agent.SetConnPasskey(5);

        // The bind's reply is no JSON: the bind sent again goes out under the same key.
        _rows[50] = "{";
        void Bind() => LoginManager.RequestBindPlatform(PlatformDefinition.MobileMail, "m-5,Player@Mail.example", LoginManager.BindOption.NO_REPLACE);
        Bind();
        Assert.True(NetTests.Pump(() => Requests().Count == 2 && !NetCmdProxy.ncp_netMgr.IsWaitingNewPassKey));
        Bind();
        Assert.True(NetTests.Pump(() => Requests().Count == 3));
        Assert.Equal(5, (int)Requests().Last()["keys"][0]);
    }

    public void Dispose()
    {
        _service.Close();
        _serviceThread?.Join();
        if (_mars != null)
        {
            ((LoginManagerNetworkAgent)LoginManager.network_agent).ReleaseObserver();
            typeof(CyroRo.Main).GetMethod("ObserverLinker_Destroy", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mars, null);
            UnityEngine.Object.DestroyImmediate(_mars.gameObject);
            StandInEngine.RunFrame();
        }
        LoginManager.network_agent = null;
        LoginManager.SetIsNewAccount(0);
        LoginManager.Input_mailaccount = string.Empty;
        NetCmdProxy.ncp_netMgr = null;
        NetReplyCollect.ReplySubjectMakerCb = _maker;
        Field(typeof(CyroRo.Main), "_inner_static_instance").SetValue(null, null);
        Field(typeof(MarsConfig), "_env").SetValue(null, _env);
        if (_prefs != null)
            Field(typeof(PlayerPrefs), "s_Store").SetValue(null, _prefs);
        MarsPlatform.doMsgProcessDelegateSuccess = _gameCallbacks[0];
        MarsPlatform.doMsgProcessDelegateError = _gameCallbacks[1];
        MarsPlatform.doMsgProcessDelegateNetError = _gameCallbacks[2];
        MarsPlatform.doMsgProcessDelegateBindSuccess = _gameCallbacks[3];
        MobileMailPlatform.doMsgProcessError = _mailCallback;
    }
}
