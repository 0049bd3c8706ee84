using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AssetLoader;
using BRASANO.Game;
using BRASANO.Game.HUD;
using BRASANO.Game.Map;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using Main.Game.Shared.OpCode;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Main_TableDefine;
using static MapTests;

public class HudTests
{
    [Fact]
    public void TroopsInViewGetTheirHUDsWhichFollowTheMarchAHitShowsItsHurtNumberAndTheHUDGoesBackToThePoolWhenTheTroopLeaves()
    {
        InWorldHUD(map =>
        {
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = Troop(2001, 42, 310, 290) });
            InView(map, Troop(2002, 43, 320, 280));

            // Each troop's HUD, named and counted from the troop's data, stands on the troop, the two
            // spread over the two canvases of the setting.
            var hud = HUD(2002);
            var data = (TroopHUDData)hud.GetData();
            Assert.Equal("TES_TroopHUD_Troop2002", hud.name);
            Assert.Equal(500, data.TroopAliveCount);
            Assert.Equal(UnitRelationType.Self, ((TroopHUDData)HUD(2001).GetData()).RelationType);
            Assert.Equal(new Vector3(320f, 0f, 280f), hud.transform.position);
            Assert.Equal(new[] { "DefaultCanvas_1", "DefaultCanvas_2" }, new[] { HUD(2001), hud }.Select(h => h.transform.parent.name).OrderBy(n => n));

            // The troop marches: its HUD follows it.
            var march = new MovingStateData { Serial = 2002, Active = true, Speed = 0f, Progress = 5f, CurPos = new MapPosition { X = 320, Y = 280 } };
            march.Paths.Add(new PathPosition { X = 320, Y = 280 });
            march.Paths.Add(new PathPosition { X = 330, Y = 280 });
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_MOVING_STATE, march);
            StandInEngine.RunFrames(2);
            Assert.Equal(new Vector3(325f, 0.1f, 280f), hud.transform.position);

            // A round of the fight hurts the troop: at the closest zoom its hurt number shows over it.
            Receive(map.Entities, MapServerToClientOpCode.M2C_BattleRoundDamage, new M2CBattleRoundDamage { Serial = 2002, DamageValue = -120 });
            StandInEngine.RunFrame();
            var text = Assert.Single(Texts());
            Assert.Equal("-120", text.text);
            Assert.Equal(new Vector3(325f, 1f, 280f), text.transform.position);

            // The troop leaves the map: its HUD goes back to the pool, hidden, and the other stays.
            Leave(map, 2002);
            Assert.False(hud.gameObject.activeSelf);
            Assert.Equal("HUDPoolRoot", hud.transform.parent.name);
            Assert.Null(hud.GetData());
            Assert.NotNull(HUD(2001));
        });
    }

    [Fact]
    public void APooledHUDServesTheNextTroopAHUDStillLoadingWhenItsTroopLeavesGoesToThePoolAndHurtNumbersFollowTheZoom()
    {
        InWorldHUD(map =>
        {
            InView(map, Troop(2001, 42, 310, 290));
            var first = HUD(2001);
            Leave(map, 2001);
            // Its HUD and the name HUD shown with it go back to the pool.
            Assert.Null(first.GetData());
            Assert.Equal(0, HUDLoaderAdapt.HUDUsingCount);

            // The next troop in view gets the pooled HUD back, shown with its own data on its place.
            InView(map, Troop(2002, 43, 320, 280));
            Assert.Same(first, HUD(2002));
            Assert.True(first.gameObject.activeSelf);
            Assert.Equal("TES_TroopHUD_Troop2002", first.name);
            Assert.Equal(new Vector3(320f, 0f, 280f), first.transform.position);
            Assert.Equal(2, HUDLoaderAdapt.HUDUsingCount);

            // A troop that leaves while its HUD is still being made: the HUD goes to the pool unshown.
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = Troop(2003, 43, 300, 300) });
            System.Threading.Thread.Sleep(120);
            StandInEngine.RunFrame();
            Leave(map, 2003);
            Assert.Null(HUD(2003));
            var pooled = Object.FindObjectsOfType<TroopHUD>(true).Single(h => h != first);
            Assert.False(pooled.gameObject.activeSelf);
            Assert.Equal(2, HUDLoaderAdapt.HUDUsingCount);

            // Zoomed out no hurt number shows; back at the closest zoom a skill's heal shows with a plus.
            RenderSystem.UpdateHLODHeight(150);
            StandInEngine.RunFrames(4);
            Receive(map.Entities, MapServerToClientOpCode.M2C_BattleRoundDamage, new M2CBattleRoundDamage { Serial = 2002, DamageValue = -50 });
            StandInEngine.RunFrame();
            Assert.Empty(Texts());
            RenderSystem.UpdateHLODHeight(50);
            StandInEngine.RunFrames(4);
            Receive(map.Entities, MapServerToClientOpCode.M2C_BattleSkillDamage, new M2CBattleSkillDamage { FromSerial = 2001, ToSerial = 2002, DamageValue = 80 });
            StandInEngine.RunFrame();
            Assert.Equal("+80", Assert.Single(Texts()).text);
        });
    }

    [Fact]
    public void ACastleInViewGetsItsHUDWhichTakesTheLevelAndNameSentFollowsATeleportAndGoesWhenTheCastleLeavesTheView()
    {
        InWorldHUD(map =>
        {
            // The castle's model as the building display pool holds it once made (on grass land, the plain
            // ground of the map, with no decoration, its HLOD element holding no levels): skin 5 shows it at every level.
            FormSystem.Table.CitySkinTable.Rows.Add(new CitySkinRow { Id = 5, SkinPhase = { "castle_5" } });
            FormSystem.Table.CitySkinTable.InitMap();
            var model = new GameObject("castle_5", typeof(HLODElement)).AddComponent<BuildingDisplayElement>();
            var look = new BuildingDisplayData("castle_5");
            look.climateDecorateList.Add(new ClimateDecorateData(Main.Game.Common.CommonDefine.MapEditDef.ClimateType.GrassLand));
            model.SetBuildingDisplayData(look);
            RenderSystem.RecycleBuildingDisplayElement(model);
            var castle = Castle(1002, 43, 320, 280);
            castle.SkinId = 5;
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Castle = castle });
            System.Threading.Thread.Sleep(120);
            Assert.True(StandInEngine.RunUntil(() => CastleHUDOf(1002) != null, 50));
            StandInEngine.RunFrames(3);
            var hud = CastleHUDOf(1002);
            var data = (CastleHUDData)hud.GetData();
            Assert.Equal("TES_CastleHUD_Castle1002", hud.name);
            Assert.Equal(3u, data.CastleLevel);
            Assert.Equal(UnitRelationType.Neutral, data.RelationType);
            Assert.Equal(new Vector3(320f, 0f, 280f), hud.transform.position);

            // The castle goes up a level and is renamed: its HUD shows both.
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_LEVEL_DATA, new M2CEntityLevelData { Serial = 1002, Level = 4 });
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_CHANGE_NAME, new M2CEntityChangeName { Serial = 1002, Name = "Keep" });
            StandInEngine.RunFrames(2);
            Assert.Equal(4u, data.CastleLevel);
            Assert.Equal("TES_CastleHUD_Keep", hud.name);

            // The castle teleports: after its start effect it stands at the new place, its HUD with it.
            castle.Position = new MapPosition { X = 330, Y = 300 };
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_CASTLE_TELEPORT, castle);
            Assert.True(StandInEngine.RunUntil(() => map.UnitRoot.GetUnit(1002).Transform.position == new Vector3(330f, 0f, 300f), 100));
            StandInEngine.RunFrames(2);
            Assert.Equal(new Vector3(330f, 0f, 300f), hud.transform.position);

            // The camera turns away: the castle leaves the view and its HUD goes back to the pool.
            map._camera.transform.position = new Vector3(3000f, 100f, 3000f);
            System.Threading.Thread.Sleep(120);
            Assert.True(StandInEngine.RunUntil(() => hud.GetData() == null, 50));
            Assert.False(hud.gameObject.activeSelf);
            Assert.NotNull(map.UnitRoot.GetUnit(1002));
        });
    }

    static CastleHUD CastleHUDOf(ulong serial) =>
        Object.FindObjectsOfType<CastleHUD>(true).FirstOrDefault(h => h.GetData()?.Id == serial);

    // A troop added in the camera's view, once the unit root has looked (every 100 ms) and its HUD and
    // the HUDs it shows with it (its name) are made.
    static void InView(WorldMap map, TroopDataToClient troop)
    {
        Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = troop });
        System.Threading.Thread.Sleep(120);
        Assert.True(StandInEngine.RunUntil(() => HUD(troop.Serial) != null, 50));
        StandInEngine.RunFrames(3);
    }

    static void Leave(WorldMap map, ulong serial)
    {
        Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_REMOVE, new M2CEntityRemove { Serial = serial, PlayerId = 43, AreaId = 7, Reason = EntityRemoveReason.Disappear });
        StandInEngine.RunFrames(2);
    }

    [Fact]
    public void TheResourceBarShowsWhatTheTopWindowNamesPassingOverIgnoredWindowsOrWhatTheScriptSideForcesUntilRestored()
    {
        InResourceBar(shown =>
        {
            // The system window opens over the bar: the bar shows the resources its row names.
            UISystem.OpenFullSystemWindow("Notice", "Server is busy", "OK", "Cancel", _ => { });
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsWndVisible("WndForm_SystemWindows"), 100));
            Assert.Equal(new[] { ResourceId.Food, ResourceId.Wood }, shown[^1]);

            // The short loading window over it does not decide the bar: the system window's row stays.
            UISystem.LoadWnd("WndForm_LoadingShort", true, new LoadingShortUIData());
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsWndVisible("WndForm_LoadingShort"), 100));
            Assert.Equal(new[] { ResourceId.Food, ResourceId.Wood }, shown[^1]);

            // The script side forces gold and stone: it holds over a window change notice until restored.
            UIResourceListSystem.SetResourceList(new List<ResourceId> { ResourceId.Gold, ResourceId.Stone });
            Assert.Equal(new[] { ResourceId.Stone, ResourceId.ResourceStart }, shown[^1]);
            UISystem.ForceNotifyNowOpenWndList();
            Assert.Equal(new[] { ResourceId.Stone, ResourceId.ResourceStart }, shown[^1]);
            UIResourceListSystem.Restore();
            Assert.Equal(new[] { ResourceId.Food, ResourceId.Wood }, shown[^1]);
        });
    }

    // The resource bar's window as the script side has it: it keeps each list of resources it is told to show.
    public class ResourceBar : ILScript.UI.ILUIWndImp
    {
        public static readonly List<ResourceId[]> Shown = new List<ResourceId[]>();
        ResourceBar(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB) { }
        public static ResourceBar NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB) => new ResourceBar(wnd, refDB);
        protected override void InitUIWnd(IUIData data) { }
        protected override void DoDestroy() { }
        public override void ModuleNotify(int ev, IModuleNotifyData data = null) { }
        public override void NotifyUIEvent(int ev, object data = null)
        {
            if (ev == (int)MainScript.UIFramework.UIEventID.SetResourceActive)
                Shown.Add(((UIResourceListSystemSettingData)data).GenResouceIdList().ToArray());
        }
    }

    // The client systems with the UI system ready (MapTests, UITests), the resource list system added
    // and registered as ClientSystemBase does, its setting loaded at PatchDone (rows for the system
    // window, food and wood, and for the short loading window, metal) and the resource bar's window
    // loaded as the client does after entering the game.
    static void InResourceBar(System.Action<List<ResourceId[]>> body)
    {
        StandInEngine.Init();
        var system = WorldMap.StartClientSystems(("ILScript.UI.WndForm_Resource", typeof(ResourceBar)));
        var added = new List<BuiltInAsset>();
        try
        {
            if (GameObject.Find("UIPerformanceManager") == null) UIPerformanceManager.Init();
            system.AddSubSystem<PerformanceSystem>();
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsReady, 100));
            CityTests.City.AddBuiltins(added, "Assets/Res/Setting/UIResourceListSetting.asset", "Assets/Res/UI/WndForm/WndForm_Resource.prefab");
            typeof(UIResourceListSetting).GetField("_settingList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(added[0].obj, new List<UIResourceListSettingData>
            {
                new UIResourceListSettingData { WndFormName = "WndForm_SystemWindows", Stone = false, Metal = false, Money = false, Gold = false, GoldPlus = false },
                new UIResourceListSettingData { WndFormName = "WndForm_LoadingShort", Food = false, Stone = false, Wood = false, Money = false, Gold = false, GoldPlus = false },
            });
            var resources = (UIResourceListSystem)system.AddSubSystem<UIResourceListSystem>();
            UISystem.Register(resources);
            resources.EnterFlow(ClientSystemFlow.PatchDone);
            ResourceBar.Shown.Clear();
            UISystem.LoadWnd("WndForm_Resource", true);
            Assert.True(StandInEngine.RunUntil(() => UISystem.WndExist("WndForm_Resource"), 100));
            body(ResourceBar.Shown);
        }
        finally
        {
            ResourceBar.Shown.Clear();
            WorldMap.StopClientSystems();
            CityTests.City.RemoveBuiltins(added);
        }
    }

    static TroopHUD HUD(ulong serial) =>
        Object.FindObjectsOfType<TroopHUD>(true).FirstOrDefault(h => h.GetData()?.Id == serial);

    static IEnumerable<Text> Texts() =>
        WorldTextManager.Instance.GetComponentsInChildren<Text>(true).Where(t => t.gameObject.name != "TextTemplate");

    // The world map (MapTests) as the client has it after patching: the world HUD manager set up as
    // ClientSystemBase does (DoSystemInit, then the canvases at PatchDone from the HUD canvas setting),
    // the world text manager made from its prefab as the singletons' preload makes it (both handed to
    // the loader as built-in assets; the asset table is empty: no HUD art, the widgets stay unloaded),
    // the render system's HLOD manager with the troop levels (closest zoom below 100) and the camera
    // at 50, and the unit infos told the signed-in player by the script side.
    static void InWorldHUD(System.Action<WorldMap> body)
    {
        StandInEngine.Init();
        var map = WorldMap.Open();
        var added = new List<BuiltInAsset>();
        const string text = "Assets/Res/MapObject/WorldText/WorldTextManager.prefab";
        try
        {
            CityTests.City.AddBuiltins(added, "Assets/Res/Setting/HUD/HUDCanvasSetting.asset", text);
            LoginTests.AssetTable(new RuntimeAssetTable(ScriptableObject.CreateInstance<AssetBundleTable>()));
            var system = Object.FindObjectOfType<ClientSystemBase>();
            var levels = ScriptableObject.CreateInstance<HLODGroupSetting>();
            var troop = levels.AddHLODGroup(HLODGroupType.Troop);
            troop.AddLodSetting(0, 200);
            troop.AddLodSetting(0, 200);
            typeof(RenderSystem).GetField("_hlodManager", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(system.GetSubSystem<RenderSystem>(), new HLODManager(levels));
            RenderSystem.UpdateHLODHeight(50);
            map._camera.transform.position = new Vector3(310f, 100f, 290f);
            var manager = Object.FindObjectOfType<WorldHUDManager>();
            manager.Init(system, null);
            manager.EnterFlow(ClientSystemFlow.PatchDone);
            bool loaded = false;
            PrefabLoaderAdapt.LoadObj(text, _ => loaded = true);
            Assert.True(StandInEngine.RunUntil(() => loaded, 20));
            Assert.NotNull(WorldTextManager.Instance);
            system.AddSubSystem<UnitInfoSystem>();
            UnitInfoSystem.SetPlayerInfo(42);
            FormSystem.Table.SoldierShowTable.Rows.Add(new SoldierShowRule { TroopsMin = 0, TroopsMax = 100000, SoldierShow = 10 });
            FormSystem.Table.SoldierShowTable.InitMap();
            StandInEngine.RunFrames(4);
            body(map);
        }
        finally
        {
            Object.DestroyImmediate(WorldTextManager.Instance.gameObject);
            LoginTests.AssetTable(null);
            map.Close();
            CityTests.City.RemoveBuiltins(added);
        }
    }
}
