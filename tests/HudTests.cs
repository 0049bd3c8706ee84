using System.Collections.Generic;
using System.Linq;
using BRASANO.Game;
using BRASANO.Game.Map;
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

    static IEnumerable<Text> Texts() =>
        WorldTextManager.Instance.GetComponentsInChildren<Text>(true).Where(t => t.gameObject.name != "TextTemplate");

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
