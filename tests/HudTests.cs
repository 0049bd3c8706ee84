using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AssetLoader;
using BRASANO.Game;
using BRASANO.Game.HUD;
using BRASANO.Game.Map;
using Game.Protobuf.Entity;
using GameEngine.Data.Client;
using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static MapTests;

public class HudTests
{
    [Fact]
    public void AHitOnATroopInViewAtTheClosestZoomShowsItsHurtNumberOverTheTroop()
    {
        InWorldText(map =>
        {
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = Troop(2001, 43, 320, 280) });
            Receive(map.Entities, MapServerToClientOpCode.M2C_BattleRoundDamage, new M2CBattleRoundDamage { Serial = 2001, DamageValue = -120 });
            StandInEngine.RunFrame();

            var text = Assert.Single(Texts());
            Assert.Equal("-120", text.text);
            Assert.Equal(new Vector3(320f, 1f, 280f), text.transform.position);
        });
    }

    [Fact]
    public void TroopsInViewGetTheirHUDsWhichFollowTheMarchAndGoBackToThePoolWhenTheTroopLeaves()
    {
        InWorldHUD(map =>
        {
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = Troop(2001, 42, 310, 290) });
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, new M2CEntityAdd { AreaId = 7, Troop = Troop(2002, 43, 320, 280) });
            map._camera.transform.position = new Vector3(310f, 100f, 290f);
            // The unit root looks at the camera's view every 100 ms.
            System.Threading.Thread.Sleep(120);
            Assert.True(StandInEngine.RunUntil(() => HUD(2002) != null, 50));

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

            // The troop leaves the map: its HUD goes back to the pool, hidden, and the other stays.
            Receive(map.Entities, MapServerToClientOpCode.M2C_ENTITY_REMOVE, new M2CEntityRemove { Serial = 2002, PlayerId = 43, AreaId = 7, Reason = EntityRemoveReason.Disappear });
            StandInEngine.RunFrames(2);
            Assert.False(hud.gameObject.activeSelf);
            Assert.Equal("HUDPoolRoot", hud.transform.parent.name);
            Assert.Null(hud.GetData());
            Assert.NotNull(HUD(2001));
        });
    }

    static TroopHUD HUD(ulong serial) =>
        Object.FindObjectsOfType<TroopHUD>(true).FirstOrDefault(h => h.GetData()?.Id == serial);

    static IEnumerable<Text> Texts() =>
        WorldTextManager.Instance.GetComponentsInChildren<Text>(true).Where(t => t.gameObject.name != "TextTemplate");

    // The world map (MapTests) with the world HUD manager set up as ClientSystemBase does (DoSystemInit,
    // then the canvases at PatchDone from the HUD canvas setting, handed to the loader as a built-in
    // asset) and, as after patching, an asset table (empty here: no HUD art, the widgets stay unloaded).
    static void InWorldHUD(System.Action<WorldMap> body)
    {
        StandInEngine.Init();
        var map = WorldMap.Open();
        var added = new List<BuiltInAsset>();
        var requests = typeof(AssetRequests).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        var table = typeof(AssetRequests).GetField("_runtimeAssetTable", BindingFlags.NonPublic | BindingFlags.Instance);
        try
        {
            CityTests.City.AddBuiltins(added, "Assets/Res/Setting/HUD/HUDCanvasSetting.asset");
            table.SetValue(requests, new RuntimeAssetTable(ScriptableObject.CreateInstance<AssetBundleTable>()));
            var system = Object.FindObjectOfType<ClientSystemBase>();
            var manager = Object.FindObjectOfType<WorldHUDManager>();
            manager.Init(system, null);
            manager.EnterFlow(ClientSystemFlow.PatchDone);
            // The unit infos, told the signed-in player by the script side after login.
            system.AddSubSystem<UnitInfoSystem>();
            FormSystem.Table.SoldierShowTable.Rows.Add(new SoldierShowRule { TroopsMin = 0, TroopsMax = 100000, SoldierShow = 10 });
            FormSystem.Table.SoldierShowTable.InitMap();
            UnitInfoSystem.SetPlayerInfo(42);
            body(map);
        }
        finally
        {
            table.SetValue(requests, null);
            map.Close();
            CityTests.City.RemoveBuiltins(added);
        }
    }

    // The world map (MapTests) with the world text manager made from its prefab as the singletons'
    // preload makes it (the prefab handed to the loader as a built-in asset), the camera at the
    // closest zoom as the HLOD system tells the manager.
    static void InWorldText(System.Action<WorldMap> body)
    {
        StandInEngine.Init();
        var map = WorldMap.Open();
        var added = new List<BuiltInAsset>();
        const string path = "Assets/Res/MapObject/WorldText/WorldTextManager.prefab";
        try
        {
            CityTests.City.AddBuiltins(added, path);
            bool loaded = false;
            PrefabLoaderAdapt.LoadObj(path, _ => loaded = true);
            Assert.True(StandInEngine.RunUntil(() => loaded, 20));
            WorldTextManager.Instance.OnHLODLevelChange(HLODGroupType.Troop, HLODLevel.LOD0);
            body(map);
        }
        finally
        {
            Object.DestroyImmediate(WorldTextManager.Instance.gameObject);
            map.Close();
            CityTests.City.RemoveBuiltins(added);
        }
    }
}
