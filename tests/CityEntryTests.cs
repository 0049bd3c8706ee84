using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;
using UIFramework;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class CityEntryTests
{
    // The script part's module queries as the city entry asks them: no character data for the resource bar.
    public static class ScriptModuleQuery
    {
        public static object GenCharacterData() => null;
    }

    // A script window that does nothing, for the windows of other parts that the city entry opens.
    public class ScriptWnd : ILScript.UI.ILUIWndImp
    {
        ScriptWnd(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB) { }
        public static ScriptWnd NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB) => new ScriptWnd(wnd, refDB);
        protected override void InitUIWnd(IUIData data) { }
        protected override void DoDestroy() { }
        public override void ModuleNotify(int ev, IModuleNotifyData data = null) { }
        public override void NotifyUIEvent(int ev, object data = null) { }
    }

    static bool Logged(List<string> log, string text)
    {
        lock (log) return log.Any(m => m.Contains(text));
    }

    // The start run in-process up to the login window (the patched bundles carry the script assembly and the
    // data), the map server's listener connected to, the script parts of other issues that the city entry reaches
    // stood in for; then the body, given the map server's socket and the log.
    internal static void AtTheLoginWindow(Action<Socket, List<string>> body)
    {
        using var run = new PatchTests.PatchRun();
        var log = new List<string>();
        Application.LogCallback onLog = (message, _, _) => { lock (log) log.Add(message); };
        var listener = new TcpListener(IPAddress.Loopback, 0);
        Socket server = null;
        var windows = new List<BuiltInAsset>();
        Application.logMessageReceivedThreaded += onLog;
        try
        {
            run.Launch();
            Assert.True(PatchTests.Run(() => run.AsksToDownload()));
            run.Click("Confirm");
            Assert.True(PatchTests.Run(() => ClientSystemBase.NowSystemFlow >= ClientSystemFlow.AllInitDone && UISystem.WndExist("WndForm_Authentication")));

            var domain = HotFixSystem.HotfixDomain;
            domain.LoadedTypes["ILModuleQuery"] = domain.GetType(typeof(ScriptModuleQuery));
            domain.LoadedTypes["ILScript.Game.City.ILBuildingManager"] = domain.GetType(typeof(CityTests.ScriptBuildingManager));
            foreach (var name in new[] { "WndForm_ChatPanel", "WndForm_Teach" })
            {
                domain.LoadedTypes["ILScript.UI." + name] = domain.GetType(typeof(ScriptWnd));
                var wnd = PrefabLoader.Load(System.IO.Path.Combine(StandInEngine.ProjectRoot, "Assets/Res/UI/WndForm/WndForm_Resource.prefab"));
                wnd.name = name;
                wnd.GetComponent<ILUIWnd>()._uiWndID = name;
                windows.Add(new BuiltInAsset { AssetPath = "Assets/Res/UI/WndForm/" + name + ".prefab", obj = wnd });
            }
            Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo").BuiltinAssets.AddRange(windows);

            listener.Start();
            NetSystem.Connect(ServerConnectorType.MapServer, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            Assert.True(PatchTests.Run(() => listener.Pending()));
            server = listener.AcceptSocket();
            Assert.True(PatchTests.Run(() => NetSystem.IsConnected(ServerConnectorType.MapServer)));
            lock (log) log.Clear();
            body(server, log);
        }
        finally
        {
            LeaveCity();
            NetTests.DropLinks();
            server?.Dispose();
            Application.logMessageReceivedThreaded -= onLog;
            listener.Stop();
            CityTests.City.RemoveBuiltins(windows);
        }
    }

    // The city a test entered goes with it: its entry's parts are released (the city camera stops hearing the
    // look-at events) and the schedules (its time sync) are dropped, or they act on later tests' maps and links;
    // the schedule singleton is made again on its next use.
    internal static void LeaveCity()
    {
        foreach (var component in GameObject.Find("CityEntry(Clone)")?.GetComponent<CityEntry>().GetEntryComponentList<BRASANO.Game.IGameEntryComponent>() ?? new())
            component.ReleaseWithCallback();
        UnityEngine.Object.DestroyImmediate(UnityEngine.Object.FindObjectOfType<BRASANO.Framework.Sechduler.ScheduleManager>()?.gameObject);
    }

    // A reply as the map server writes it for a script net event: rpc id (none), error id, protobuf body.
    internal static void Reply(Socket server, MapServerToClientOpCode opCode, Google.Protobuf.IMessage body = null, int error = 0)
    {
        var packet = new Packet((ushort)opCode);
        packet.Write(-1);
        packet.Write(error);
        if (body != null)
            packet.Write(body);
        server.Send(packet.ToArray().ToArray());
    }

    static M2CEnterMap CastleAt(float x, float y) => new M2CEnterMap { CastlePos = new MapPosition { X = x, Y = y } };

    [Fact]
    public void AfterLoginTheClientLeavesTheLoginSceneForTheCityWithItsBuildingsAndWindows()
    {
        AtTheLoginWindow((server, log) =>
        {
            // The login reply ends in EnterGame; the map server's prepare reply switches to the city, which goes
            // through leaving the map: nothing loads until the leave-map reply comes.
            LoginSystem.EnterGame();
            Reply(server, MapServerToClientOpCode.M2C_PreparEnterGame);
            Assert.True(PatchTests.Run(() => Logged(log, "Start Switch To:GameCity")));
            StandInEngine.RunFrames(10);
            Assert.Equal("^GameEntry", SceneManager.GetActiveScene().name);

            CityTests.ScriptBuildingManager.Last = null;
            Reply(server, MapServerToClientOpCode.M2C_LeaveMap, CastleAt(600, 600));
            Assert.True(PatchTests.Run(() => Logged(log, "Update Progress Success") && CityTests.ScriptBuildingManager.Last?.Setting != null));

            // The city scene is loaded and its entry has handed the city's building slots to the script's
            // building manager; the windows the city opens are up, the login window's entry is gone.
            Assert.Equal("^GameCity", SceneManager.GetActiveScene().name);
            Assert.NotNull(GameObject.Find("CityEntry(Clone)"));
            Assert.Null(GameObject.Find("LoginEntry(Clone)"));
            Assert.Equal(new uint[] { 1 }, CityTests.ScriptBuildingManager.Last.Setting.SetupDatas.Select(s => s.Id));
            Assert.All(new[] { "WndForm_Resource", "WndForm_MapObjectInfo", "WndForm_Lobby" }, w => Assert.True(UISystem.IsWndVisible(w), w));
            Assert.False(Logged(log, "Scene Setting Dict Not Initialize"));
        });
    }

    [Fact]
    public void WithoutTheSceneSettingForTheSwitchTheCityEntryRunsButNoSceneIsLoaded()
    {
        AtTheLoginWindow((server, log) =>
        {
            // The platform's scene setting without the GameEntry -> GameCity pair.
            var manager = UnityEngine.Object.FindObjectOfType<SceneProcessorManager>();
            var settings = (System.Collections.IDictionary)typeof(SceneProcessorManager).GetField("settingDict", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
            settings.Remove((LoadSceneType.GameEntry, LoadSceneType.GameCity));

            LoginSystem.EnterGame();
            Reply(server, MapServerToClientOpCode.M2C_PreparEnterGame);
            Assert.True(PatchTests.Run(() => Logged(log, "Start Switch To:GameCity")));
            Reply(server, MapServerToClientOpCode.M2C_LeaveMap, CastleAt(600, 600));
            Assert.True(PatchTests.Run(() => Logged(log, "Update Progress Success")));

            // The switch is logged as set up wrong and falls back to the default: the city's entry is made, but
            // no scene is loaded.
            Assert.True(Logged(log, "Scene Setting Dict Not Initialize"));
            Assert.NotNull(GameObject.Find("CityEntry(Clone)"));
            Assert.Equal("^GameEntry", SceneManager.GetActiveScene().name);
        });
    }
}
