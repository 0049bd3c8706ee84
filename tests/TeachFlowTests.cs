using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using AudioFramework;
using GuidingSystem;
using Newtonsoft.Json.Linq;
using TeachingSystem;
using UIFramework;
using UnityEngine;
using Xunit;
using static NetTests;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

// The tutorial and the task guide as the game ships them (TeachingSetting.asset, GuidingSetting.asset, the
// WndForm_Teach window and the script part loaded from its dll), with the server stand-in (stubs/Server) in this
// process on free ports.
public class TeachFlowTests : IDisposable
{
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static;
    static readonly string[] Shipped =
    {
        "Assets/Res/Setting/TeachingSetting.asset", "Assets/Res/Setting/GuidingSetting.asset", "Assets/Res/UI/WndForm/WndForm_Teach.prefab",
        "Assets/Res/UI/WndForm/WndForm_Transitions.prefab",
    };

    readonly Server.StandIn _standIn;
    readonly StringWriter _log = new StringWriter();
    readonly TextWriter _out;
    readonly TextWriter _console = Console.Out;
    readonly List<BuiltInAsset> _added = new List<BuiltInAsset>();
    readonly ClientSystemBase _system;
    UIWnd _teach;

    // What the game has up in the city: the UI, audio, teaching and guide systems (settings loaded at PatchDone, the
    // script guide system made at HotFixSystemDone), the map server link with the script's net events booked, and
    // the teach window loaded hidden and handed to both systems.
    public TeachFlowTests()
    {
        var world = JObject.Parse(File.ReadAllText(Path.Combine(StandInEngine.ProjectRoot, "stubs/Server/world.json")));
        world["login"]["port"] = LoginFlowTests.FreePort();
        world["servers"][0]["port"] = LoginFlowTests.FreePort();
        Console.SetOut(_out = TextWriter.Synchronized(_log));
        _standIn = Server.StandIn.Start(new Server.World(world));
        try
        {
            _system = Start();
        }
        catch
        {
            Dispose();
            throw;
        }
    }

    ClientSystemBase Start()
    {
        var system = UITests.StartUISystem();
        CityTests.City.AddBuiltins(_added, Shipped);
        var domain = new AppDomain();
        using (var dll = File.OpenRead(Path.Combine(StandInEngine.ProjectRoot, HotFixSystem.DLL_PATH)))
            domain.LoadAssembly(dll);
        typeof(HotFixSystem).GetField("appdomain", Hidden).SetValue(null, domain);

        system.AddSubSystem<ClientSetting>();
        system.AddSubSystem<FormSystem>();
        system.AddSubSystem<AudioSystem>();
        system.AddSubSystem<TeachSystem>().EnterFlow(ClientSystemFlow.PatchDone);
        var guide = system.AddSubSystem<GuideSystem>();
        guide.EnterFlow(ClientSystemFlow.PatchDone);
        guide.EnterFlow(ClientSystemFlow.HotFixSystemDone);
        var config = system.AddSubSystem<ClientSystem.GameConfigImpl>();
        typeof(ClientSystem.GameConfigImpl).GetProperty("ServerSetting").SetValue(config, ScriptableObject.CreateInstance<ServerConnectorSetting>());
        system.AddSubSystem<NetSystem>();
        NetSystem.InitNetSystem();
        NetSystem.Connect(ServerConnectorType.MapServer, "127.0.0.1", _standIn.Map.EndPoint.Port);
        Assert.True(Pump(() => NetSystem.IsConnected(ServerConnectorType.MapServer)), Log());
        UISystem.LoadWnd(UINameConst.WndForm_Teach, false, null, wnd =>
        {
            TeachSystem.OnTeachUILoaded(wnd);
            GuideSystem.OnGuideUILoaded(wnd);
            _teach = wnd;
        });
        Assert.True(Pump(() => _teach != null), Log());
        return system;
    }

    // the servers' threads write through the synchronized writer, which locks itself; reads take the same lock
    string Log() { lock (_out) return _log.ToString(); }

    GameObject View(string path) => _teach.transform.Find(path).gameObject;

    // the triggers run a frame after a real millisecond; the task ends once they have
    System.Threading.Tasks.Task EnterCity()
    {
        typeof(ClientSystemBase).GetField("_nowScene", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(_system, LoadSceneType.GameCity);
        return (System.Threading.Tasks.Task)typeof(ClientSystemBase).GetMethod("TriggerTeachToEnterScene", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(_system, new object[] { LoadSceneType.GameCity });
    }

    [Fact]
    public void EnteringTheCityShowsTheTutorialsStepsInTheTeachWindowAndClickingThroughThemReportsTheGroupFinishedToTheServer()
    {
        EnterCity();
        Assert.True(Pump(() => View("Talk").activeSelf), Log());
        Assert.True(_teach.Visible);
        Assert.Equal("Guide", View("Talk/Talk_Name").GetComponent<UnityEngine.UI.Text>().text);

        // The talk's one line is clicked away (with the button's sound); the arrow follows.
        UITests.Click(_teach.transform.Find("Talk/Btn_Talk"));
        Assert.True(Pump(() => View("Arrow").activeSelf), Log());
        Assert.False(View("Talk").activeSelf);
        Assert.Contains("plays UI_Click", Log());

        // The arrow clicked ends the group: the server records it and answers with the finished groups.
        UITests.Click(_teach.transform.Find("Arrow/Btn_Arrow"));
        Assert.True(Pump(() => Log().Contains("teaching group 1 finished: 1")), Log());
        var serverRecord = (HashSet<int>)typeof(TeachSystem).GetField("_cacheFinishGroupIdList", BindingFlags.NonPublic | BindingFlags.Instance)
            .GetValue(typeof(TeachSystem).GetField("_instance", Hidden).GetValue(null));
        Assert.True(Pump(() => serverRecord.Contains(1)), Log());
        Assert.False(TeachSystem.IsTeaching());
        Assert.True(TeachSystem.IsLastForceTeachingFinished);
        Assert.False(_teach.Visible);

        // Entering the city again starts nothing (waited out, so that its triggers do not reach the next test).
        var again = EnterCity();
        Assert.True(Pump(() => again.IsCompleted), Log());
        Assert.False(TeachSystem.IsTeaching());
    }

    static GuidingGroup Guide(string json)
    {
        var group = new GuidingGroup();
        Resources.PopulateFromJson(group, json);
        return group;
    }

    [Fact]
    public void AGuideStepToTheSceneThePlayerIsInOrToAnUnknownSceneIsPassedAndOneOpeningAWindowTheScriptLacksEndsTheGuide()
    {
        var setting = (GuidingSetting)typeof(GuideSystem).GetField("_guidingSetting", BindingFlags.NonPublic | BindingFlags.Instance)
            .GetValue(typeof(GuideSystem).GetField("_instance", Hidden).GetValue(null));
        setting.GuidinfGroups.Add(Guide("""
            { "_groupId": 2, "ParamCount": 1, "Steps": [ { "StepType": "EnterScene", "SceneName": "GameCity" }, { "StepType": "EnterScene", "SceneName": "Nowhere" },
              { "StepType": "OpenUI", "OpenUIName": "WndForm_Transitions" }, { "StepType": "OpenUI", "OpenUIName": "WndForm_Nowhere" }, { "StepType": "OpenUI", "OpenUIName": "WndForm_Transitions" } ] }
            """));
        typeof(ClientSystemBase).GetField("_nowScene", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(_system, LoadSceneType.GameCity);

        // In the city, the city step is passed at once, the unknown scene's is passed with an error, the script's own
        // window is opened with the guide's parameter, and the window it has none of ends the guide there.
        Assert.True(GuideSystem.TriggerGuiding(2, new List<int> { 7 }));
        // the guide runs over frames: wait for its fourth step to have started and the guide to have ended
        Assert.True(Pump(() => Log().Contains("開始引導Group:2 第:4 步") && !GuideSystem.IsGuiding()), Log());
        Assert.Contains("輸入的場景名稱無法使用 場景名稱 : Nowhere", Log());
        Assert.True(UISystem.IsWndVisible("WndForm_Transitions"));
        Assert.Contains("no window WndForm_Nowhere", Log());
        Assert.Contains("開始引導Group:2 第:4 步", Log());
        Assert.DoesNotContain("開始引導Group:2 第:5 步", Log());
        Assert.False(_teach.Visible);
    }

    public void Dispose()
    {
        ClientSystemBase.ReleaseClientSystem();
        StandInEngine.RunFrames(5);
        _standIn.Dispose();
        Console.SetOut(_console);
        CityTests.City.RemoveBuiltins(_added);
        PlayerPrefs.DeleteKey("PassTutorial");
        new ModuleQueryAdapter(null);
        typeof(GuideSystem).GetField("_instance", Hidden).SetValue(null, null);
        typeof(NetSystem).GetField("_instance", Hidden).SetValue(null, null);
        typeof(ClientSystem.GameConfig).GetField("s_instance", Hidden).SetValue(null, null);
        typeof(HotFixSystem).GetField("appdomain", Hidden).SetValue(null, null);
    }
}
