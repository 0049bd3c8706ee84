using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BRASANO.Game.Map;
using GameEngine.Data.Client;
using GuidingSystem;
using Reddot;
using TeachingSystem;
using UIFramework;
using UnityEngine;
using Xunit;

public class TeachTests
{
    static FieldInfo Static(System.Type type, string name) => type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static);

    // The script side's net calls (ILNetSystem, to which NetSystem hands every C2M request): what the map server is told.
    public class ScriptNetSystem
    {
        public static readonly List<string> Sent = new List<string>();
        public static void C2MTeachingStep(string step, bool start) => Sent.Add(step + (start ? " start" : " end"));
        public static void C2MFinishGroup(int groupId, bool skip) => Sent.Add("finish " + groupId + (skip ? " skip" : ""));
    }

    // The script side of the guide system (ILScript.ILCore.ILGuideSystem): it opens the window a step names (all but a
    // locked one) and is told of the building steps.
    public class ScriptGuideSystem
    {
        public static readonly List<string> Calls = new List<string>();
        public ScriptGuideSystem(GuideSystem guide) { }
        public void Init(GuideSystem guide) { }
        public void ClearStepData() => Calls.Add("clear");
        public void ExecuteStepTypeBuildingSelect(GuidingStep step) => Calls.Add("select");
        public bool ExecuteStepTypeOpenUI(string wnd, List<int> args)
        {
            Calls.Add("open " + wnd + " " + string.Join(",", args));
            return wnd != "WndForm_Locked";
        }
    }

    // A window the game has as a script window (or as art): it keeps the data it is opened with.
    class RecordingWindow : UIWnd
    {
        public readonly List<IUIData> Opened = new List<IUIData>();
        public override string GetWndID() => name.Replace("(Clone)", "");
        protected override void DoOpen(IUIData uiData) => Opened.Add(uiData);
        protected override void DoDestroy() { }
        protected override void AutoInitComponentMembers() { }
        protected override void AutoInitUIEvent() { }
        protected override void InitUIWnd(IUIData data) { }
        public override void ModuleNotify(int ev, IModuleNotifyData data = null) { }
        public override void NotifyUIEvent(int ev, object data = null) { }
    }

    // The window as an asset the UI system finds under its name.
    static BuiltInAsset Window<T>(string name) where T : RecordingWindow
    {
        var window = StandInEngine.CreateAssetObject(name);
        window.AddComponent<Canvas>();
        window.AddComponent<T>();
        return new BuiltInAsset { AssetPath = "Assets/Resources/UI/" + name + ".prefab", obj = window };
    }

    static T Wnd<T>(string name) where T : RecordingWindow => GameObject.Find(name)?.GetComponent<T>();

    // The teach window: the steps it is opened with and the teaching calls it gets.
    sealed class TeachWindow : RecordingWindow, ITeachingUI
    {
        public List<TeachingStepUIData> Shown => Opened.OfType<TeachingStepUIData>().ToList();
        public readonly List<string> Calls = new List<string>();
        public void TriggerEnterScene(string sceneName) { }
        public void TriggerClipEnd(string clipName) { }
        public readonly List<string> InFinished = new List<string>();
        public void TriggerWndInFinish(string wndFormName) => InFinished.Add(wndFormName);
        public void TriggerLockActionEndEvent(TeachLockActionEndEvent ev) { }
        public void TriggerFreeActionEndEvent(TeachFreeActionEndEvent ev) { }
        public void TriggerCloseEvent(TeachingCloseEvent ev, ITeachingCloseEventArg arg = null) { }
        public void OnTriggerSuccessWaitExecuteGroup() => Calls.Add("triggered");
        public void OnWaitExecuteGroupEmptyEndTeach() => Calls.Add("end");
        public void OnCancelTeaching() => Calls.Add("cancel");
        public void LockOperation() => Calls.Add("lock");
        public void OnFinishNowTeachingGroup() => Calls.Add("group finished");
        public void OnFinishAllForceTeachingGroup() => Calls.Add("all forced finished");
        public void OnExecuteGroupFirstStep() => Calls.Add("first step");
    }

    // The teaching groups as TeachingSetting.asset holds them: 11 (the last forced one) starts on entering the city;
    // 12 starts there too once 11 is finished, its first step finishing the group; 13 is hidden.
    const string Setting = """
        { "LastForceTeachingGroup": 11, "_groups": [
          { "_teachID": 11, "Trigger": { "TriggerType": "EnterScene", "Name": "GameCity" }, "Steps": [ { "StepType": "Talk" }, { "StepType": "Arrow" } ] },
          { "_teachID": 12, "NeedPreGroup": true, "PreGroupID": 11, "Trigger": { "TriggerType": "EnterScene", "Name": "GameCity" },
            "Steps": [ { "StepType": "Talk", "FinishGroup": true }, { "StepType": "FreeAction" } ] },
          { "_teachID": 13, "HideGroup": true, "Trigger": { "TriggerType": "EnterScene", "Name": "GameCity" }, "Steps": [ { "StepType": "Talk" } ] } ] }
        """;

    // The task guides as GuidingSetting.asset holds them: 5 takes one parameter, 6 opens a window the script side
    // cannot open, 7 is hidden.
    const string Guides = """
        { "_guidingGroups": [
          { "_groupId": 5, "ParamCount": 1, "Steps": [ { "StepType": "OpenUI", "OpenUIName": "WndForm_Bag" }, { "StepType": "BuildingSelect" } ] },
          { "_groupId": 6, "Steps": [ { "StepType": "OpenUI", "OpenUIName": "WndForm_Locked" }, { "StepType": "BuildingSelect" } ] },
          { "_groupId": 7, "HideGroup": true, "Steps": [ { "StepType": "BuildingSelect" } ] } ] }
        """;

    // What the game has up when a tutorial can start: the client systems with the UI, the script side, the map server
    // connection (teaching lowers its retries), the teaching and guide systems, which load their settings at PatchDone,
    // and the teach window, loaded hidden and handed to both as ClientSystemBase does once the city is entered.
    static TeachWindow StartTeaching(List<BuiltInAsset> assets)
    {
        var system = UITests.StartUISystem();
        var domain = new ILRuntime.Runtime.Enviorment.AppDomain();
        domain.LoadedTypes["ILNetSystem"] = domain.GetType(typeof(ScriptNetSystem));
        domain.LoadedTypes["ILScript.ILCore.ILGuideSystem"] = domain.GetType(typeof(ScriptGuideSystem));
        Static(typeof(HotFixSystem), "appdomain").SetValue(null, domain);
        ScriptNetSystem.Sent.Clear();
        ScriptGuideSystem.Calls.Clear();
        var connectors = new NetSystemImp();
        connectors._ServerList.Add(new ServerConnector(ServerConnectorType.MapServer));
        Static(typeof(NetSystem), "_instance").SetValue(null, connectors);

        var setting = ScriptableObject.CreateInstance<TeachingSetting>();
        Resources.PopulateFromJson(setting, Setting);
        assets.Add(new BuiltInAsset { AssetPath = "Assets/Res/Setting/TeachingSetting.asset", obj = setting });
        var guides = ScriptableObject.CreateInstance<GuidingSetting>();
        Resources.PopulateFromJson(guides, Guides);
        assets.Add(new BuiltInAsset { AssetPath = "Assets/Res/Setting/GuidingSetting.asset", obj = guides });
        assets.Add(Window<TeachWindow>(UINameConst.WndForm_Teach));
        Builtins.AddRange(assets);

        system.AddSubSystem<TeachSystem>().EnterFlow(ClientSystemFlow.PatchDone);
        var guide = system.AddSubSystem<GuideSystem>();
        guide.EnterFlow(ClientSystemFlow.PatchDone);
        guide.EnterFlow(ClientSystemFlow.HotFixSystemDone);
        TeachWindow teach = null;
        UISystem.LoadWnd(UINameConst.WndForm_Teach, false, null, wnd =>
        {
            TeachSystem.OnTeachUILoaded(wnd);
            GuideSystem.OnGuideUILoaded(wnd);
            teach = (TeachWindow)wnd;
        });
        Assert.True(StandInEngine.RunUntil(() => teach != null, 100));
        return teach;
    }

    static List<BuiltInAsset> Builtins => Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo").BuiltinAssets;

    static void StopTeaching(List<BuiltInAsset> assets)
    {
        ClientSystemBase.ReleaseClientSystem();
        foreach (var asset in assets)
        {
            Builtins.Remove(asset);
            // not kept loaded for a later test that loads the shipped setting
            AssetLoader.AssetRequests.ReleaseAsset(asset.AssetPath);
        }
        Static(typeof(GuideSystem), "_instance").SetValue(null, null);
        Static(typeof(NetSystem), "_instance").SetValue(null, null);
        Static(typeof(HotFixSystem), "appdomain").SetValue(null, null);
        PlayerPrefs.DeleteKey("PassTutorial");
    }

    // ClientSystemBase, once a scene is loaded, tells the guide and teaching systems and triggers the groups bound to it.
    static void EnterCity() => typeof(ClientSystemBase).GetMethod("TriggerTeachToEnterScene", BindingFlags.NonPublic | BindingFlags.Instance)
        .Invoke(Static(typeof(ClientSystemBase), "_instance").GetValue(null), new object[] { LoadSceneType.GameCity });

    [Fact]
    public void EnteringTheSceneATutorialGroupIsBoundToShowsItsStepsOneByOneTellsTheServerAndEndsTheGroup()
    {
        var assets = new List<BuiltInAsset>();
        var window = StartTeaching(assets);
        try
        {
            EnterCity();
            Assert.True(StandInEngine.RunUntil(() => window.Shown.Count == 1, 100));
            Assert.Equal(TeachingGroupStepType.Talk, window.Shown[0].StepType);
            Assert.True(window.Visible);
            Assert.True(TeachSystem.IsTeaching());
            Assert.Equal(new[] { "11_1 start" }, ScriptNetSystem.Sent);

            // The player goes through the step: the window reports it done, and the next frame shows the next one.
            TeachSystem.FinishNowTeachingStep();
            Assert.True(StandInEngine.RunUntil(() => window.Shown.Count == 2, 100));
            Assert.Equal(TeachingGroupStepType.Arrow, window.Shown[1].StepType);

            // After the last step the group is reported finished and the window closes.
            TeachSystem.FinishNowTeachingStep();
            Assert.True(StandInEngine.RunUntil(() => !TeachSystem.IsTeaching(), 100));
            Assert.Equal(new[] { "11_1 start", "11_1 end", "11_2 start", "11_2 end", "finish 11" }, ScriptNetSystem.Sent);
            // (the window is locked first where the game setting asks for it; it is loaded once a test has started the game)
            Assert.Equal(new[] { "triggered", "first step", "end", "all forced finished" }, window.Calls.Where(call => call != "lock"));
            Assert.True(TeachSystem.IsTeachGroupFinished(11));
            Assert.True(TeachSystem.IsLastForceTeachingFinished);
            Assert.False(window.Visible);
        }
        finally
        {
            StopTeaching(assets);
        }
    }

    [Fact]
    public void AWindowOpenedWithoutItsAnimationDuringATutorialTellsTheTeachWindowItIsIn()
    {
        var assets = new List<BuiltInAsset> { Window<RecordingWindow>("WndForm_Bag") };
        var window = StartTeaching(assets);
        try
        {
            EnterCity();
            Assert.True(StandInEngine.RunUntil(() => window.Shown.Count == 1, 100));
            UIWnd bag = null;
            UISystem.LoadWnd("WndForm_Bag", false, null, wnd => bag = wnd);
            Assert.True(StandInEngine.RunUntil(() => bag != null, 100));

            // A script window shown at once, with no in animation.
            bag._SetVisible(true, null, false);
            Assert.Equal(new[] { "WndForm_Bag" }, window.InFinished.Where(wnd => wnd == "WndForm_Bag"));
        }
        finally
        {
            StopTeaching(assets);
        }
    }

    [Fact]
    public void PlayTeachIDRefusesAGroupTheServerHasFinishedAndPlaysItOnceTheServerHasClearedItsRecord()
    {
        var assets = new List<BuiltInAsset>();
        var window = StartTeaching(assets);
        try
        {
            TeachSystem.SyncServerFinishTeaching(new HashSet<int> { 11 });
            TeachSystem.PlayTeach(11);
            StandInEngine.RunFrames(5);
            Assert.Empty(window.Shown);

            // GM clearteaching: the server sends its emptied record.
            TeachSystem.SyncServerFinishTeaching(new HashSet<int>());
            TeachSystem.PlayTeach(11);
            Assert.True(StandInEngine.RunUntil(() => window.Shown.Count == 1, 100));
            Assert.Equal(new[] { "11_1 start" }, ScriptNetSystem.Sent);
        }
        finally
        {
            StopTeaching(assets);
        }
    }

    [Fact]
    public void AGroupWaitsForItsPredecessorAndForTheServerToConfirmAFinishAConfirmedGroupIsNotReportedAgainAndSkippingReportsAll()
    {
        var assets = new List<BuiltInAsset>();
        var window = StartTeaching(assets);
        try
        {
            // Before the server's record arrives, 12 waits for 11: entering the city starts 11.
            EnterCity();
            Assert.True(StandInEngine.RunUntil(() => window.Shown.Count == 1, 100));
            Assert.Equal(new[] { "11_1 start" }, ScriptNetSystem.Sent);
            TeachSystem.CancelTeaching();
            Assert.False(TeachSystem.IsTeaching());

            // The server's record says 11 is done: entering the city again starts 12 (13 is hidden).
            TeachSystem.SyncServerFinishTeaching(new HashSet<int> { 11 });
            EnterCity();
            Assert.True(StandInEngine.RunUntil(() => window.Shown.Count == 2, 100));
            Assert.Equal(new[] { "11_1 start", "12_1 start" }, ScriptNetSystem.Sent.GetRange(0, 2));

            // Its first step finishes the group: the finish is sent at once and the teaching holds until the server confirms it.
            TeachSystem.FinishNowTeachingStep();
            StandInEngine.RunFrames(5);
            Assert.Equal(2, window.Shown.Count);
            Assert.Equal(new[] { "12_1 end", "finish 12" }, ScriptNetSystem.Sent.GetRange(2, 2));
            TeachSystem.SyncServerFinishTeaching(new HashSet<int> { 11, 12 });
            Assert.True(StandInEngine.RunUntil(() => window.Shown.Count == 3, 100));
            Assert.Equal(TeachingGroupStepType.FreeAction, window.Shown[2].StepType);

            // The group ends after its last step; the server has it already, so it is not reported again.
            TeachSystem.FinishNowTeachingStep();
            Assert.True(StandInEngine.RunUntil(() => !TeachSystem.IsTeaching(), 100));
            Assert.Equal(new[] { "12_2 start", "12_2 end" }, ScriptNetSystem.Sent.GetRange(4, 2));
            Assert.Equal(6, ScriptNetSystem.Sent.Count);

            // Skipping the tutorial reports every group as skipped.
            TeachSystem.SkipTeach();
            Assert.Equal(new[] { "finish 11 skip", "finish 12 skip", "finish 13 skip" }, ScriptNetSystem.Sent.GetRange(6, 3));
            Assert.True(TeachSystem.IsTeachGroupFinished(13));
        }
        finally
        {
            StopTeaching(assets);
        }
    }

    [Fact]
    public void SkippingTheTutorialWhileAGroupWaitsOutItsStartDelayLeavesNoStepToRun()
    {
        var assets = new List<BuiltInAsset>();
        var window = StartTeaching(assets);
        var log = new List<string>();
        Application.LogCallback onLog = (text, _, _) => log.Add(text);
        Application.logMessageReceived += onLog;
        try
        {
            // Group 11 waits 0.2 s after its trigger before its first step; the player skips within that time.
            ((TeachingSetting)assets[0].obj).GetGroup(11).Trigger.TriggerDelayTime = 0.2f;
            EnterCity();
            Assert.True(StandInEngine.RunUntil(() => TeachSystem.IsTeaching(), 100));
            TeachSystem.SkipTeach();
            StandInEngine.RunFrames(15);
            Assert.Empty(window.Shown);
            Assert.DoesNotContain(log, line => line.Contains("Exception"));
        }
        finally
        {
            Application.logMessageReceived -= onLog;
            StopTeaching(assets);
        }
    }

    [Fact]
    public void ATaskGuideShowsEachStepHasTheScriptSideActAndEndsAndOneWithWrongParametersHiddenOrRefusedByTheScriptDoesNotRun()
    {
        var assets = new List<BuiltInAsset>();
        var window = StartTeaching(assets);
        try
        {
            Assert.True(GuideSystem.TriggerGuiding(5, new List<int> { 1001 }));
            Assert.True(StandInEngine.RunUntil(() => window.Shown.Count == 1, 100));
            Assert.Equal(GuidingGroupStepType.OpenUI, window.Shown[0].GuidingStepType);
            Assert.Equal(new[] { "clear", "open WndForm_Bag 1001" }, ScriptGuideSystem.Calls);

            // Each finished step starts the next on the next frame; after the last one the guide ends.
            GuideSystem.FinishGuidingStep();
            Assert.True(StandInEngine.RunUntil(() => ScriptGuideSystem.Calls.Count == 3, 100));
            Assert.Equal("select", ScriptGuideSystem.Calls[2]);
            GuideSystem.FinishGuidingStep();
            Assert.True(StandInEngine.RunUntil(() => !GuideSystem.IsGuiding(), 100));
            Assert.False(window.Visible);

            Assert.False(GuideSystem.TriggerGuiding(5, new List<int>()));
            Assert.False(GuideSystem.TriggerGuiding(7, new List<int>()));
            Assert.False(GuideSystem.TriggerGuiding(8, new List<int>()));
            // A window the script side cannot open ends the guide.
            Assert.True(GuideSystem.TriggerGuiding(6, new List<int>()));
            Assert.True(StandInEngine.RunUntil(() => ScriptGuideSystem.Calls.Contains("open WndForm_Locked "), 100));
            Assert.False(GuideSystem.IsGuiding());
            Assert.Equal(2, window.Shown.Count);
            Assert.False(window.Visible);
        }
        finally
        {
            StopTeaching(assets);
        }
    }

    // The map's camera controller without the parts that draw (MapCameraController also sets up the HUD and world text cameras).
    sealed class MapCameraRig : BRASANO.Framework.Camera.CameraControllerBase { }

    // Castle relocation on MapTests' world map: the items (a targeted and a territorial relocation, a random one, and an
    // item of another kind), the player's castle skin, whose model the patch bundles carry, and the warnings, as the tables
    // hold them; the object info and notice windows; RenderSystem's building display manager, made from its setting (no
    // display data), which preloads the skin models; the map's camera looking down; and the relocation controller with
    // its preview castle and circles.
    static CastleTeleportController OpenRelocation(List<BuiltInAsset> assets)
    {
        StandInEngine.Init();
        var map = MapTests.WorldMap.Open();
        var model = StandInEngine.CreateAssetObject("castle_1");
        model.AddComponent<BuildingDisplayElement>();
        assets.Add(new BuiltInAsset { AssetPath = AssetUtility.GetMapObjPath("castle_1", MapObjectAssetType.PlayerCity), obj = model });
        assets.Add(Window<RecordingWindow>(WndNames.WndForm_MapObjectInfo));
        assets.Add(Window<RecordingWindow>("WndForm_SystemWindows_Notice"));
        Builtins.AddRange(assets);
        Assert.True(StandInEngine.RunUntil(() => UISystem.IsReady, 100));
        ((ClientSystemBase)Static(typeof(ClientSystemBase), "_instance").GetValue(null)).AddSubSystem<PerformanceSystem>();

        var tables = FormSystem.Table;
        tables.ItemTable.Rows.Add(new ItemSource { Id = 5001, ItemType = 17, ItemDynamic1 = (int)Main_TableDefine.TeleportType.Targeted });
        tables.ItemTable.Rows.Add(new ItemSource { Id = 5002, ItemType = 17, ItemDynamic1 = (int)Main_TableDefine.TeleportType.Territorial });
        tables.ItemTable.Rows.Add(new ItemSource { Id = 5003, ItemType = 17, ItemDynamic1 = (int)Main_TableDefine.TeleportType.Random });
        tables.ItemTable.Rows.Add(new ItemSource { Id = 5004, ItemType = 3, ItemDynamic1 = (int)Main_TableDefine.TeleportType.Targeted });
        tables.ItemTable.InitMap();
        tables.CitySkinTable.Rows.Add(new CitySkinRow { Id = 1, SkinPhase = { "castle_1" } });
        tables.CitySkinTable.InitMap();
        tables.LanguageStringTable.Rows.Add(new LanguageString { Id = 141, Text = "Too close to another castle" });
        tables.LanguageStringTable.Rows.Add(new LanguageString { Id = 186, Text = "Join a guild first" });
        tables.LanguageStringTable.InitMap();
        var display = ScriptableObject.CreateInstance<BuildingDisplaySetting>();
        Resources.PopulateFromJson(display, "{ \"displayDataList\": [] }");
        typeof(RenderSystem).GetField("_buildingDisplayManager", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Object.FindObjectOfType<RenderSystem>(), new BuildingDisplayManager(display));

        var rig = new GameObject("MapCamera");
        var camera = new GameObject("MainCamera").AddComponent<UnityEngine.Camera>();
        camera.transform.SetParent(rig.transform, false);
        camera.transform.SetPositionAndRotation(new Vector3(350f, 155f, 350f), Quaternion.Euler(90f, 0f, 0f));
        map.Hold(rig.AddComponent<MapCameraRig>());
        var circle = StandInEngine.CreateAssetObject("Circle");
        circle.AddComponent<SpriteRenderer>();
        circle.AddComponent<SphereCollider>();
        circle.AddComponent<CastleTeleportCircle>();
        var teleport = new GameObject("CastleTeleportController").AddComponent<CastleTeleportController>();
        Transform Part(string name) { var part = new GameObject(name).transform; part.SetParent(teleport.transform); return part; }
        teleport.previewCastle = Part("PreviewCastle");
        teleport.circleRoot = Part("CircleRoot");
        teleport.disableArea = Part("DisableArea").gameObject;
        teleport.circleTemplate = circle.transform;
        return map.Hold(teleport);
    }

    static T Opened<T>(string window) => Assert.IsType<T>(Wnd<RecordingWindow>(window).Opened.Last());

    static void UseRelocationItem(int itemId, Vector3 target) => EventNote.Invoke<int, Vector3>((int)ClientEvents.TeleportWithQuickUse, itemId, target);

    static void CloseRelocation(List<BuiltInAsset> assets)
    {
        foreach (var asset in assets)
            Builtins.Remove(asset);
        Object.FindObjectOfType<MapTests.WorldMap>().Close();
    }

    [Fact]
    public void ARelocationItemBringsTheCameraToTheTargetPlacesThePreviewCastleThereAndTheCellIsValidUntilItsCircleMeetsAnother()
    {
        var assets = new List<BuiltInAsset>();
        var teleport = OpenRelocation(assets);
        try
        {
            // The item used from the bag with a target cell: the camera comes over it, then the preview castle stands there.
            var target = new Vector3(300f, 0f, 300f);
            UseRelocationItem(5001, target);
            Assert.True(StandInEngine.RunUntil(() => teleport.IsActive, 100));
            Assert.Equal(target, teleport.previewCastle.position);
            Assert.True(teleport.previewCastle.gameObject.activeSelf);
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsWndVisible(WndNames.WndForm_MapObjectInfo), 100));
            var data = Opened<UITeleportData>(WndNames.WndForm_MapObjectInfo);
            Assert.Equal(target, data.WorldPos);
            Assert.True(data.CanTeleport);

            // The engine reports the preview's circle meeting another castle's: the cell is refused, with the reason.
            var other = teleport.circleRoot.gameObject.AddComponent<SphereCollider>();
            other.gameObject.AddComponent<CastleTeleportCircle>();
            teleport.previewCastle.GetComponentInChildren<CastleTeleportCircle>().SendMessage("OnTriggerEnter", other);
            Assert.False(data.CanTeleport);
            Assert.True(StandInEngine.RunUntil(() => Wnd<RecordingWindow>("WndForm_SystemWindows_Notice") != null, 100));
            Assert.Equal(new[] { "Too close to another castle" }, Opened<UINotifyWindowsData>("WndForm_SystemWindows_Notice").Messages);

            EventNote.Invoke((int)ClientEvents.CancelCastleTeleport);
            Assert.False(teleport.IsActive);
            Assert.False(teleport.previewCastle.gameObject.activeSelf);
            Assert.False(UISystem.IsWndVisible(WndNames.WndForm_MapObjectInfo));
        }
        finally
        {
            CloseRelocation(assets);
        }
    }

    [Fact]
    public void OnlyTargetedOrTerritorialRelocationItemsOpenThePreviewASecondUseWhileItIsOpenIsIgnoredAndATerritorialMoveNeedsAGuild()
    {
        var assets = new List<BuiltInAsset>();
        var teleport = OpenRelocation(assets);
        try
        {
            var target = new Vector3(300f, 0f, 300f);
            UseRelocationItem(5003, target);
            UseRelocationItem(5004, target);
            StandInEngine.RunFrames(30);
            Assert.False(teleport.IsActive);

            // The player (42) is in no guild: the territorial preview opens, but its cell is refused, with the reason.
            UseRelocationItem(5002, target);
            Assert.True(StandInEngine.RunUntil(() => teleport.IsActive, 100));
            UseRelocationItem(5001, target + new Vector3(40f, 0f, 0f));
            StandInEngine.RunFrames(30);
            Assert.Equal(target, teleport.previewCastle.position);
            var data = Opened<UITeleportData>(WndNames.WndForm_MapObjectInfo);
            Assert.Equal(Main_TableDefine.TeleportType.Territorial, data.TeleportType);
            Assert.False(data.CanTeleport);
            Assert.Equal(new[] { "Join a guild first" }, Opened<UINotifyWindowsData>("WndForm_SystemWindows_Notice").Messages);
        }
        finally
        {
            CloseRelocation(assets);
        }
    }

    static ReddotSystem StartReddots()
    {
        StandInEngine.Init();
        var reddot = new GameObject("ReddotSystem").AddComponent<ReddotSystem>();
        reddot.Init(null);
        return reddot;
    }

    static void StopReddots(ReddotSystem reddot)
    {
        Object.DestroyImmediate(reddot.gameObject);
        Static(typeof(ReddotSystem), "_instance").SetValue(null, null);
        ReddotMananger.Instance.RemoveAllTreeNode();
    }

    [Fact]
    public void ARedDotSetUnderAWindowShowsOnEveryParentOnTheNextFrameAndClearingItClearsThem()
    {
        var reddot = StartReddots();
        try
        {
            var lobby = new List<int>();
            var mail = new List<int>();
            ReddotSystem.AttachChangeEvent("Lobby", lobby.Add);
            ReddotSystem.AttachChangeEvent("Lobby/Mail", mail.Add);
            ReddotSystem.SetNodeValue("Lobby/Mail/System", 2);
            ReddotSystem.SetNodeValue("Lobby/Quest", 1);
            Assert.Empty(lobby);
            StandInEngine.RunFrame();
            Assert.Equal(new[] { 3 }, lobby);
            Assert.Equal(new[] { 2 }, mail);

            ReddotSystem.SetNodeValue("Lobby/Mail/System", 0);
            StandInEngine.RunFrame();
            Assert.Equal(new[] { 3, 1 }, lobby);
            Assert.Equal(new[] { 2, 0 }, mail);
            Assert.Equal(1, ReddotSystem.GetNodeValue("Lobby"));
        }
        finally
        {
            StopReddots(reddot);
        }
    }

    [Fact]
    public void RedDotAddsCountUpAndDownARemovedNodeLeavesItsParentsADetachedListenerHearsNothingAndARestartClearsAll()
    {
        var reddot = StartReddots();
        try
        {
            ReddotSystem.AddNodeValue("Lobby/Mail", 2);
            ReddotSystem.AddNodeValue("Lobby/Mail", 3);
            ReddotSystem.AddNodeValue("Lobby/Mail", -1);
            ReddotSystem.SetNodeValue("Lobby/Quest", 1);
            Assert.Equal(5, ReddotSystem.GetNodeValue("Lobby"));

            // Only the value at the end of the frame is told, once.
            var lobby = new List<int>();
            ReddotSystem.AttachChangeEvent("Lobby", lobby.Add);
            ReddotSystem.RemoveNode("Lobby/Mail");
            StandInEngine.RunFrame();
            Assert.Equal(new[] { 1 }, lobby);

            ReddotSystem.DetachChangeEvent("Lobby", lobby.Add);
            ReddotSystem.SetNodeValue("Lobby/Quest", 0);
            StandInEngine.RunFrame();
            Assert.Equal(new[] { 1 }, lobby);

            ReddotSystem.SetNodeValue("Lobby/Quest", 4);
            reddot.Init(null);
            Assert.Equal(0, ReddotSystem.GetNodeValue("Lobby"));
        }
        finally
        {
            StopReddots(reddot);
        }
    }
}
