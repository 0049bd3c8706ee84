using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using BRASANO.Game.Camera;
using BRASANO.Game.City;
using Lean.Touch;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CityTests
{
    [Fact]
    public void EnteringTheCityHandsTheBuildingSlotsToTheScriptAndATapOnABuildingSelectsIt()
    {
        var city = City.Enter(Slot(1, 0f), Slot(2, 30f));
        try
        {
            // The entry loaded its parts from Assets/Res/Entry and gave the building manager's script
            // the building slots of CityBuildingSettingData with the city camera.
            var script = ScriptBuildingManager.Last;
            Assert.Same(city.Entry.GetEntryComponent<CityCameraController>(), script.Camera);
            Assert.Equal(new uint[] { 1, 2 }, script.Setting.SetupDatas.ConvertAll(s => s.Id));

            // A tap on building 2 selects it; a tap on the bare ground clears the selection.
            city.Tap(new Vector3(30f, 0f, 0f));
            city.Tap(new Vector3(-40f, 0f, -40f));
            Assert.Equal(new[] { "select 2", "clear selection" }, script.Actions);

            // The script's timers run on: every 10 frames it is given the time since.
            script.Calls.Clear();
            StandInEngine.RunFrames(20);
            Assert.Equal(new[] { "update " + 10 * Time.deltaTime, "update " + 10 * Time.deltaTime }, script.Calls);
        }
        finally
        {
            city.Leave();
        }
        Assert.Equal("clear", ScriptBuildingManager.Last.Calls[^1]);
    }

    [Fact]
    public void ALongPressATwoFingerTouchOrATapOnAWindowSelectsNoBuilding()
    {
        var city = City.Enter(Slot(1, 0f), Slot(2, 30f));
        var window = new GameObject("Window", typeof(Canvas), typeof(GraphicRaycaster));
        try
        {
            var script = ScriptBuildingManager.Last;
            // A press on building 1 held for half a second is no tap: nothing is selected or cleared.
            city.Tap(new Vector3(0f, 0f, 0f), 0.5f);
            Assert.Empty(script.Actions);
            // Two fingers, one on building 2 and one on building 1, set down and lifted together: each
            // lifted finger is a tap beside the buildings.
            city.Tap(new Vector3(30f, 0f, 0f), 0f, new Vector3(0f, 0f, 0f));
            Assert.Equal(new[] { "clear selection", "clear selection" }, script.Actions);

            // A window over the whole screen (an overlay canvas, sized and placed as the engine does): a
            // tap on building 2 behind it neither selects it nor clears the selection.
            script.Calls.Clear();
            var canvas = window.GetComponent<RectTransform>();
            canvas.sizeDelta = new Vector2(Screen.width, Screen.height);
            canvas.position = canvas.sizeDelta / 2;
            var panel = new GameObject("Panel", typeof(RectTransform)).GetComponent<RectTransform>();
            panel.SetParent(canvas, false);
            panel.anchorMin = Vector2.zero;
            panel.anchorMax = Vector2.one;
            panel.sizeDelta = Vector2.zero;
            panel.gameObject.AddComponent<Image>();
            city.Tap(new Vector3(30f, 0f, 0f));
            Assert.Empty(script.Actions);
        }
        finally
        {
            Object.DestroyImmediate(window);
            city.Leave();
        }
    }

    [Fact]
    public void TheCityShowsItsGroundAndBuildingModelsUnderOneTurnedRootAndTakesThemAwayOnLeaving()
    {
        // The city's display setting, in place of the shipped one: one ground model and one building model, shared by every quality.
        var models = new List<BuiltInAsset> { new BuiltInAsset { AssetPath = "Assets/Res/City/Ground.prefab", obj = new GameObject("Ground") }, new BuiltInAsset { AssetPath = "Assets/Res/City/Hall.prefab", obj = new GameObject("Hall") } };
        Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo").BuiltinAssets.AddRange(models);
        var city = City.Enter(prefabs =>
        {
            prefabs.groundPrefabData = new QuilityPrefabData();
            prefabs.buildingPrefabData = new QuilityPrefabData();
            prefabs.groundPrefabData.AddGeneral(new Utility.PrefabObjectField { Path = models[0].AssetPath });
            prefabs.buildingPrefabData.AddGeneral(new Utility.PrefabObjectField { Path = models[1].AssetPath });
        }, Slot(1, 0f));
        GameObject root;
        try
        {
            var display = city.Entry.GetEntryComponent<CityDisplayObjectController>();
            Assert.True(StandInEngine.RunUntil(() => GameObject.Find("CityDisplay")?.transform.childCount == 2, 100));
            root = GameObject.Find("CityDisplay");
            Assert.Equal(-45f, root.transform.eulerAngles.y - 360f, 3);
            // Each model is kept on its own list: the grounds, and the buildings.
            List<GameObject> Kept(string field) => (List<GameObject>)typeof(CityDisplayObjectController).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(display);
            Assert.Equal(new[] { "Ground(Clone)" }, Kept("_groundObjList").ConvertAll(o => o.name));
            Assert.Equal(new[] { "Hall(Clone)" }, Kept("_buildingObjList").ConvertAll(o => o.name));
        }
        finally
        {
            city.Leave();
            foreach (var model in models)
            {
                Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo").BuiltinAssets.Remove(model);
                AssetLoader.AssetRequests.ReleaseAsset(model.AssetPath);
                Object.DestroyImmediate(model.obj);
            }
        }
        StandInEngine.RunFrame();
        Assert.True(root == null);
    }

    static BuildingSetupData Slot(uint id, float x) =>
        new BuildingSetupData(id, "building_" + id, Color.white, new Vector3(x, 0f, 0f), new Vector3(10f, 10f, 10f), Vector2.zero, Vector2.zero, 0);

    // The city scene as the scene process enters it from the map: the client systems (MapTests) with the teaching system, the
    // render system's HLOD manager made as its preload makes it, a LeanTouch in the scene, the city's
    // entry prefabs and settings from Assets/Res handed to the loader as built-in assets (the bundle
    // table of a patched game is not made here), the building setting with the given slots.
    internal sealed class City
    {
        public CityEntry Entry;
        GameObject _touch;
        readonly List<BuiltInAsset> _added = new List<BuiltInAsset>();

        public static City Enter(params BuildingSetupData[] slots) => Enter(null, slots);

        // As above, the city's display setting first set up by the action given.
        public static City Enter(System.Action<CityPrefabData> display, params BuildingSetupData[] slots)
        {
            StandInEngine.Init();
            var system = MapTests.WorldMap.StartClientSystems(("ILScript.Game.City.ILBuildingManager", typeof(ScriptBuildingManager)));
            system.AddSubSystem<TeachingSystem.TeachSystem>();
            typeof(RenderSystem).GetField("_hlodManager", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(system.GetSubSystem<RenderSystem>(), new HLODManager(ScriptableObject.CreateInstance<HLODGroupSetting>()));
            var city = new City { _touch = new GameObject("LeanTouch", typeof(LeanTouch)) };
            city.AddBuiltins("Assets/Res/Entry/CitySceneCamera.prefab", "Assets/Res/Entry/BuildingManager.prefab",
                "Assets/Res/Entry/CityCitizenController.prefab", "Assets/Res/Entry/CityTouchController.prefab",
                "Assets/Res/Entry/CityDisplayObjectController.prefab", CityPrefabData.PATH, WayPointSetting.PATH, CityBuildingSettingData.PATH);
            display?.Invoke((CityPrefabData)city._added[^3].obj);
            var setting = (CityBuildingSettingData)city._added[^1].obj;
            setting.SetupDatas = new List<BuildingSetupData>(slots);

            city.Entry = new GameObject("CityEntry").AddComponent<CityEntry>();
            var enter = city.Entry.EnterScene(LoadSceneType.GameMap, LoadSceneType.GameCity);
            Assert.True(StandInEngine.RunUntil(() => enter.IsCompleted && ScriptBuildingManager.Last?.Setting != null, 200));
            Assert.Null(enter.Exception);
            return city;
        }

        void AddBuiltins(params string[] paths) => City.AddBuiltins(_added, paths);

        // The files zipped as a bundle (as the stand-in reads bundles), each asset put on the built-in
        // list and on the list given; RemoveBuiltins takes them off and releases them.
        internal static void AddBuiltins(List<BuiltInAsset> added, params string[] paths)
        {
            var zip = new MemoryStream();
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                foreach (var path in paths)
                    using (var entry = archive.CreateEntry(path).Open())
                        entry.Write(File.ReadAllBytes(Path.Combine(Application.dataPath, "..", path)));
            var bundle = AssetBundle.LoadFromMemory(zip.ToArray());
            foreach (var path in paths)
                added.Add(new BuiltInAsset { AssetPath = path, obj = bundle.LoadAsset(path) });
            bundle.Unload(false);
            Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo").BuiltinAssets.AddRange(added);
        }

        internal static void RemoveBuiltins(List<BuiltInAsset> added)
        {
            foreach (var asset in added)
            {
                Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo").BuiltinAssets.Remove(asset);
                AssetLoader.AssetRequests.ReleaseAsset(asset.AssetPath);
            }
        }

        // A finger down over the point, held for the seconds given (one frame at least), up, and gone
        // the frame after; other fingers set down and lifted with it over their points.
        public void Tap(Vector3 point, float hold = 0f, params Vector3[] others)
        {
            var camera = Entry.GetEntryComponent<CityCameraController>().mainCamera;
            var touches = new Touch[1 + others.Length];
            for (int i = 0; i < touches.Length; i++)
                touches[i] = new Touch { fingerId = i, position = camera.WorldToScreenPoint(i == 0 ? point : others[i - 1]), phase = TouchPhase.Began };
            Input.SetTouches(touches);
            float up = Time.time + hold;
            StandInEngine.RunFrame();
            StandInEngine.RunUntil(() => Time.time >= up, 1000);
            Input.SetTouches();
            StandInEngine.RunFrames(2);
        }

        public void Leave()
        {
            var exit = Entry.ExitScene(LoadSceneType.GameCity, LoadSceneType.GameMap);
            StandInEngine.RunUntil(() => exit.IsCompleted, 100);
            RemoveBuiltins(_added);
            Object.DestroyImmediate(Entry.gameObject);
            Object.DestroyImmediate(_touch);
            MapTests.WorldMap.StopClientSystems();
        }
    }

    // The script side's building manager (ILScript.Game.City.ILBuildingManager), as BuildingManager
    // reaches it by name: it puts a click area on each building slot, as the city's buildings carry
    // them, and records what the C# side hands it.
    public class ScriptBuildingManager : ILScript.Core.ILMonoWarp
    {
        public static ScriptBuildingManager Last;
        public CityCameraController Camera;
        public CityBuildingSettingData Setting;
        public readonly List<string> Calls = new List<string>();
        public List<string> Actions => Calls.FindAll(c => !c.StartsWith("update"));
        readonly GameObject _buildings = new GameObject("Buildings");

        public static ScriptBuildingManager NewObject(CityCameraController camera) => Last = new ScriptBuildingManager { Camera = camera };

        public void Init(CityBuildingSettingData setting)
        {
            Setting = setting;
            foreach (var slot in setting.SetupDatas)
                new GameObject(slot.Name).AddComponent<BuildingUnitClickArea>().SetAreaInfo(slot.Id, _buildings.transform, slot.Position, Quaternion.identity, slot.ColliderSetting, slot.GizmosColor);
        }

        public void DoSelectAndMoveToBuilding(uint areaId, System.Action callback) => Calls.Add("select " + areaId);
        public void ClearSelectBuilding() => Calls.Add("clear selection");
        public void Clear()
        {
            Calls.Add("clear");
            Object.DestroyImmediate(_buildings);
        }
        public override void DoUpdate(float deltaTime) => Calls.Add("update " + deltaTime);
    }
}
