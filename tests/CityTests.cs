using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using BRASANO.Game.Camera;
using BRASANO.Game.City;
using Lean.Touch;
using UnityEngine;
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
            Assert.Equal(new[] { "select 2", "clear selection" }, script.Calls.FindAll(c => !c.StartsWith("update")));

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

    static BuildingSetupData Slot(uint id, float x) =>
        new BuildingSetupData(id, "building_" + id, Color.white, new Vector3(x, 0f, 0f), new Vector3(10f, 10f, 10f), Vector2.zero, Vector2.zero, 0);

    // The city scene as the scene process enters it from the map: the client systems (MapTests) with the teaching system, the
    // render system's HLOD manager made as its preload makes it, a LeanTouch in the scene, the city's
    // entry prefabs and settings from Assets/Res handed to the loader as built-in assets (the bundle
    // table of a patched game is not made here), the building setting with the given slots.
    sealed class City
    {
        public CityEntry Entry;
        GameObject _touch;
        List<BuiltInAsset> _builtins;
        readonly List<BuiltInAsset> _added = new List<BuiltInAsset>();

        public static City Enter(params BuildingSetupData[] slots)
        {
            StandInEngine.Init();
            var system = MapTests.WorldMap.StartClientSystems(("ILScript.Game.City.ILBuildingManager", typeof(ScriptBuildingManager)));
            system.AddSubSystem<TeachingSystem.TeachSystem>();
            typeof(RenderSystem).GetField("_hlodManager", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(system.GetSubSystem<RenderSystem>(), new HLODManager(ScriptableObject.CreateInstance<HLODGroupSetting>()));
            var city = new City { _touch = new GameObject("LeanTouch", typeof(LeanTouch)) };
            city._builtins = Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo").BuiltinAssets;
            city.AddBuiltins("Assets/Res/Entry/CitySceneCamera.prefab", "Assets/Res/Entry/BuildingManager.prefab",
                "Assets/Res/Entry/CityCitizenController.prefab", "Assets/Res/Entry/CityTouchController.prefab",
                "Assets/Res/Entry/CityDisplayObjectController.prefab", CityPrefabData.PATH, WayPointSetting.PATH, CityBuildingSettingData.PATH);
            var setting = (CityBuildingSettingData)city._added[^1].obj;
            setting.SetupDatas = new List<BuildingSetupData>(slots);

            city.Entry = new GameObject("CityEntry").AddComponent<CityEntry>();
            var enter = city.Entry.EnterScene(LoadSceneType.GameMap, LoadSceneType.GameCity);
            Assert.True(StandInEngine.RunUntil(() => enter.IsCompleted && ScriptBuildingManager.Last?.Setting != null, 200));
            Assert.Null(enter.Exception);
            return city;
        }

        // The files zipped as a bundle (as the stand-in reads bundles), each asset put on the built-in list.
        void AddBuiltins(params string[] paths)
        {
            var zip = new MemoryStream();
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                foreach (var path in paths)
                    using (var entry = archive.CreateEntry(path).Open())
                        entry.Write(File.ReadAllBytes(Path.Combine(Application.dataPath, "..", path)));
            var bundle = AssetBundle.LoadFromMemory(zip.ToArray());
            foreach (var path in paths)
                _added.Add(new BuiltInAsset { AssetPath = path, obj = bundle.LoadAsset(path) });
            bundle.Unload(false);
            _builtins.AddRange(_added);
        }

        // One finger down over the point, up again two frames later, gone the frame after.
        public void Tap(Vector3 point)
        {
            var camera = Entry.GetEntryComponent<CityCameraController>().mainCamera;
            var touch = new Touch { fingerId = 0, position = camera.WorldToScreenPoint(point), phase = TouchPhase.Began };
            Input.SetTouches(touch);
            StandInEngine.RunFrame();
            touch.phase = TouchPhase.Stationary;
            Input.SetTouches(touch);
            StandInEngine.RunFrame();
            Input.SetTouches();
            StandInEngine.RunFrames(2);
        }

        public void Leave()
        {
            var exit = Entry.ExitScene(LoadSceneType.GameCity, LoadSceneType.GameMap);
            StandInEngine.RunUntil(() => exit.IsCompleted, 100);
            foreach (var asset in _added)
                _builtins.Remove(asset);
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
