using System.IO;
using System.Linq;
using System.Reflection;
using BRASANO.Game.Camera;
using BRASANO.Game.City;
using ILScript.Core;
using UnityEngine;
using Xunit;

public class ModuleQueryTests
{
    [Fact]
    public void TheBuildingManagerSelectsAKnownBuildingBringsItToTheScreenCentreAndPassesOverOthers()
    {
        StandInEngine.Init();
        LoadScript(new ILRuntime.Runtime.Enviorment.AppDomain());
        // The city camera: its rig at the origin, the main camera 100 above it looking straight down.
        var rig = new GameObject("CitySceneCamera");
        var camera = rig.AddComponent<CityCameraController>();
        camera.cameraTranslateTransform = rig.transform;
        camera.mainCamera = new GameObject("MainCamera").AddComponent<UnityEngine.Camera>();
        camera.mainCamera.transform.SetParent(rig.transform);
        camera.mainCamera.transform.SetPositionAndRotation(new Vector3(0f, 100f, 0f), Quaternion.Euler(90f, 0f, 0f));
        var setting = ScriptableObject.CreateInstance<CityBuildingSettingData>();
        setting.SetupDatas = new System.Collections.Generic.List<BuildingSetupData>
        {
            new BuildingSetupData(1, "building_1", Color.white, Vector3.zero, new Vector3(10f, 10f, 10f), Vector2.zero, Vector2.zero, 0),
            new BuildingSetupData(2, "building_2", Color.white, new Vector3(30f, 0f, 0f), new Vector3(10f, 10f, 10f), new Vector2(0f, 20f), Vector2.zero, 0),
        };

        // BuildingManager holds the script's manager as its InitByEntry makes it (NewObject with the camera, then Init).
        const string name = "ILScript.Game.City.ILBuildingManager";
        var buildings = rig.AddComponent<BuildingManager>();
        var script = (ILMonoWarp)HotFixSystem.Invoke(name, "NewObject", null, camera);
        Set(buildings, "_ilBuildingManagerIns", script);
        Set(buildings, "_ilBuildingManagerType", HotFixSystem.LoadedTypes(name));
        HotFixSystem.Invoke(name, "Init", script, setting);
        uint Selected() => (uint)script.GetType().GetProperty("SelectAreaId").GetValue(script);
        try
        {
            // Each building has its click area, as the city's taps find them.
            Assert.Equal(new uint[] { 1, 2 }, System.Array.ConvertAll(Object.FindObjectsOfType<BuildingUnitClickArea>(), a => a.AreaId).OrderBy(id => id));

            bool there = false;
            buildings.SelectAndMoveToBuilding(2, () => there = true);
            Assert.True(StandInEngine.RunUntil(() => there, 300));
            Assert.Equal(2u, Selected());
            var centre = camera.mainCamera.WorldToScreenPoint(new Vector3(30f, 0f, 0f));
            Assert.Equal(new Vector2(Screen.width / 2f, Screen.height / 2f), new Vector2(centre.x, centre.y));
            // The title of building 2 is its title offset above its screen point.
            var ui = Vector2.zero;
            Assert.True(buildings.TryGetBuildingUIPosition(2, ref ui));
            Assert.Equal(new Vector2(Screen.width / 2f, Screen.height / 2f + 20f), ui);

            // An unknown area is passed over: the selection and the camera stay.
            buildings.SelectAndMoveToBuilding(9, () => there = false);
            StandInEngine.RunFrames(10);
            Assert.Equal(2u, Selected());
            Assert.True(there);
            Assert.False(buildings.TryGetBuildingUIPosition(9, ref ui));

            buildings.ClearSelectBuilding();
            Assert.Equal(0u, Selected());
        }
        finally
        {
            buildings.ReleaseWithCallback();
            Object.DestroyImmediate(rig);
            HotFixDomain.SetValue(null, null);
        }
        StandInEngine.RunFrame();
        Assert.Empty(Object.FindObjectsOfType<BuildingUnitClickArea>());
    }

    static readonly FieldInfo HotFixDomain = typeof(HotFixSystem).GetField("appdomain", BindingFlags.NonPublic | BindingFlags.Static);

    // The script assembly (the build's ILScript.dll.bytes) loaded into the given domain, made HotFixSystem's,
    // or into HotFixSystem's own.
    static void LoadScript(ILRuntime.Runtime.Enviorment.AppDomain domain = null)
    {
        domain ??= (ILRuntime.Runtime.Enviorment.AppDomain)HotFixDomain.GetValue(null);
        using (var dll = File.OpenRead(Path.Combine(Application.dataPath, "Res/Hotfix/ILScript.dll.bytes")))
            domain.LoadAssembly(dll);
        HotFixDomain.SetValue(null, domain);
    }

    static void Set(object target, string field, object value) =>
        target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
}
