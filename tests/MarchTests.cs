using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BRASANO.Game.Camera;
using BRASANO.Game.Map;
using Game.Module;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using Lean.Touch;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;
using UIFramework;
using UnityEngine;
using Xunit;
using static MapTests;

public class MarchTests
{
    [Fact]
    public void DraggingTheMapIntoTheNextAreaAsksTheMapServerForThatArea()
    {
        using var map = new Map();
        // The view is centred on (300, 300), area 2 + 2 * 40 of the 120-wide areas. A finger drags the
        // ground 150 towards the bottom of the screen: the view goes 150 north, into area 2 + 3 * 40.
        map.Drag(new Vector3(300f, 0f, 300f), new Vector3(300f, 0f, 150f));

        var asked = map.Sent<C2MUpdatePlayerMapPosition>(MapServerOpCode.C2MUpdatePlayerMapPosition);
        Assert.Equal(new uint[] { 82, 122 }, asked.Select(p => Game.MapServer.Block.BlockUtil.GetAreaId(new Vector2(p.X, p.Y))));
        Assert.Equal(300f, asked[^1].X, 2);
        Assert.InRange(asked[^1].Y, 360f, 450f);
        Assert.Equal(122, map.Module.TargetAreaId);
    }

    [Fact]
    public void DraggingAnOwnTroopOntoAnotherPlayersTroopSendsTheAttack()
    {
        using var map = new Map();
        map.Add(new M2CEntityAdd { AreaId = 82, Troop = Troop(2001, 42, 290, 300) });
        map.Add(new M2CEntityAdd { AreaId = 82, Troop = Troop(2002, 43, 320, 300) });

        map.Drag(new Vector3(290f, 0f, 300f), new Vector3(320f, 0f, 300f));

        var attack = Assert.Single(map.Sent<C2MTroopAttack>(MapServerOpCode.C2MTroopAttack));
        Assert.Equal(new ulong[] { 2001 }, attack.EntitySerials);
        Assert.Equal(2002UL, attack.TargetEntitySerial);
    }

    [Fact]
    public void OrdersFollowTheDropPointADeadTroopIsNotSentAndASmoothLookAsksForTheAreaOnArrival()
    {
        using var map = new Map();
        map.Add(new M2CEntityAdd { AreaId = 82, Troop = Troop(2001, 42, 290, 300) });

        // Dropped on bare ground: a move to that point. Back on the troop itself: no order.
        map.Drag(new Vector3(290f, 0f, 300f), new Vector3(270f, 0f, 300f));
        var move = Assert.Single(map.Sent<C2MTroopMove>(MapServerOpCode.C2MTroopMove));
        Assert.Equal((2001UL, 270f, 300f), (move.EntitySerial, MathF.Round(move.TargetX), MathF.Round(move.TargetZ)));
        map.Drag(new Vector3(290f, 0f, 300f), new Vector3(291f, 0f, 301f));
        // A troop with all its soldiers dead is not sent anywhere.
        var dead = Troop(2001, 42, 290, 300);
        dead.Soldier.DeadCount = 500;
        map.Add(new M2CEntityAdd { AreaId = 82, Troop = dead });
        map.Drag(new Vector3(290f, 0f, 300f), new Vector3(270f, 0f, 300f));
        map.NothingSent();

        // A look at a far place that glides there asks for no area on the way, and for the area it
        // arrives over once there. A small drag inside that area asks for nothing more.
        UIFramework.UISystem.LookAtPosOnNowScene(new Vector3(1000f, 0f, 2000f), false);
        StandInEngine.RunFrames(3);
        map.NothingSent();
        Assert.True(StandInEngine.RunUntil(() => map.Module.TargetAreaId == 8 + 16 * 40, 300));
        var asked = Assert.Single(map.Sent<C2MUpdatePlayerMapPosition>(MapServerOpCode.C2MUpdatePlayerMapPosition));
        Assert.Equal((1000f, 2000f), (MathF.Round(asked.X), MathF.Round(asked.Y)));
        map.Drag(new Vector3(1000f, 0f, 2000f), new Vector3(1010f, 0f, 2000f));
        map.NothingSent();
    }

    [Fact]
    public void APinchZoomsAboutTheViewCentreUpToItsLimitsSpringsBackIntoTheHeightRangeAndTheLobbyViewFollowsTheHeight()
    {
        using var map = new Map();
        var camera = map.Camera.transform;

        // Fingers pinched together to a quarter of their distance: the camera would go to 400 up,
        // it stops at 220 while the fingers are down, over the same ground point.
        Map.Pinch(400f, 100f);
        Assert.Equal(220f, camera.position.y, 2);
        Assert.Equal((300f, 300f), (MathF.Round(camera.position.x), MathF.Round(camera.position.z)));
        // Lifted: back to the top of the height range, 200, at the top level: the lobby shows the
        // middle distance view.
        Input.SetTouches();
        Assert.True(StandInEngine.RunUntil(() => camera.position.y == 200f, 300));
        StandInEngine.RunFrames(3);
        Assert.Equal(200, RenderSystem.NowHLODHeight);
        Assert.Equal(LobbyViewMode.MiddleDistance_2, EffectSystem.CurLobbyViewMode);

        // Spread apart to forty times their distance: down to 8 at most, then back up to 10; the
        // lobby is back at the normal view.
        Map.Pinch(10f, 400f);
        Assert.Equal(8f, camera.position.y, 2);
        Input.SetTouches();
        Assert.True(StandInEngine.RunUntil(() => camera.position.y == 10f, 300));
        StandInEngine.RunFrames(3);
        Assert.Equal(10, RenderSystem.NowHLODHeight);
        Assert.Equal(LobbyViewMode.Normal, EffectSystem.CurLobbyViewMode);
        Assert.Equal((300f, 300f), (MathF.Round(camera.position.x), MathF.Round(camera.position.z)));
    }

    // A route timed for a march, with a corner inside it (reached after 2 ticks, left 2 ticks later, the
    // end 1 tick after): the unit stands on the corner through its wait, here at 0.6 of the march time.
    [Fact]
    public void ATimedRouteWaitsAtItsInteriorCorner()
    {
        var route = new Brivario.Path.PathPointGroup(2);
        var corner = new SharpNav.Geometry.Vector3(2f, 0f, 0f);
        route.AddPoint(new Brivario.Path.FinderPoint(new SharpNav.Geometry.Vector3(0f, 0f, 0f), 0, true, new SharpNav.Geometry.Vector3(0f, 0f, 0f)));
        route.AddPoint(new Brivario.Path.FinderPoint(new SharpNav.Geometry.Vector3(1f, 0f, 0f), 0, false, corner));
        route.AddPoint(new Brivario.Path.FinderPoint(corner, 0, true, corner));
        route.AddPoint(new Brivario.Path.FinderPoint(new SharpNav.Geometry.Vector3(2f, 0f, 1f), 0, true, new SharpNav.Geometry.Vector3(2f, 0f, 1f)));
        var path = new Brivario.Path.PathInfo(1);
        path.SetPoints(route.GetPointsWithTime);
        path.CalculateCornerPoint();
        path.CalculateTime();
        Assert.Equal(new Vector3(2f, 0f, 0f), path.GetCurrent(0.6));
    }

    // The route finder over the meshes of two maps (map 1 a square from 0 to 100, map 2 one from 200
    // to 300): after a look at map 2, a route asked for on map 1 runs on map 1 to the point asked.
    [Fact]
    public async System.Threading.Tasks.Task ARouteAskedForAMapRunsOnThatMapsMesh()
    {
        var finder = new TwoMapRoutes();
        Assert.True(finder.CanWalk(new SharpNav.Geometry.Vector3(250f, 0f, 250f), "2"));
        var route = await finder.FindAsync(new SharpNav.Geometry.Vector3(10f, 0f, 10f), new SharpNav.Geometry.Vector3(90f, 0f, 90f), "1");
        Assert.Equal((10f, 10f, 90f, 90f), (route[0].X, route[0].Z, route[^1].X, route[^1].Z));
    }

    // The route finder with the two maps' meshes in place of the files under Assets/Res/NavData.
    sealed class TwoMapRoutes : Brivario.Path.PathFind
    {
        protected override void InitNavMesh()
        {
            var meshes = new Dictionary<string, SharpNav.TiledNavMesh> { ["1"] = Square(0f, 100f), ["2"] = Square(200f, 300f) };
            typeof(Brivario.Path.PathFind).GetField("_mapToMeshDic", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, meshes);
        }

        // Two walkable triangles from (from, 0, from) to (to, 0, to), through the mesh build.
        static SharpNav.TiledNavMesh Square(float from, float to)
        {
            SharpNav.Geometry.Vector3 At(float x, float z) => new SharpNav.Geometry.Vector3(x, 0f, z);
            var triangles = new[]
            {
                new SharpNav.Geometry.Triangle3(At(from, from), At(from, to), At(to, from)),
                new SharpNav.Geometry.Triangle3(At(to, from), At(from, to), At(to, to)),
            };
            var settings = SharpNav.NavMeshGenerationSettings.Default;
            var field = new SharpNav.Heightfield(SharpNav.Geometry.Triangle3.GetBoundingBox(triangles), settings);
            field.RasterizeTriangles(triangles, SharpNav.Area.Default);
            var compact = new SharpNav.CompactHeightfield(field, settings);
            compact.BuildRegions(0, settings.MinRegionSize, settings.MergedRegionSize);
            var polyMesh = new SharpNav.PolyMesh(compact.BuildContourSet(settings), settings);
            var detail = new SharpNav.PolyMeshDetail(polyMesh, compact, settings);
            return new SharpNav.TiledNavMesh(new SharpNav.NavMeshBuilder(polyMesh, detail, new SharpNav.Pathfinding.OffMeshConnection[0], settings));
        }
    }

    // The world map of MapTests with the parts a player's finger goes through, as MapEntry loads them:
    // the map camera rig (its main camera looking down on (300, 300) from 100 up, the world UI camera),
    // the UI controller, the touch hints (their rings and icons as plain objects), the touch controller
    // and a LeanTouch in the scene; the game setting, the HLOD manager its preload makes, and the map
    // module held by NetSystem's module manager (ModuleManager would make the script modules too).
    internal sealed class Map : IDisposable
    {
        public readonly WorldMap World = WorldMap.Open();
        readonly GameObject _touch = new GameObject("LeanTouch", typeof(LeanTouch));
        readonly Queue<Packet> _sent;
        readonly WorldTextManager _texts;
        public readonly MapModule Module;
        public readonly UnityEngine.Camera Camera;
        static readonly BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;

        public Map()
        {
            UnityEngine.Object.FindObjectOfType<ClientSystem.GameConfigImpl>().GameSetting = ScriptableObject.CreateInstance<GameSetting>();
            UnityEngine.Object.FindObjectOfType<WorldHUDManager>().Init(null);
            var render = UnityEngine.Object.FindObjectOfType<RenderSystem>();
            // The UI group's levels over the heights 0 to 200: below 100, to 150, above (the far view
            // LOD3, which opens the realm map window, is left out: the window is not in the tree).
            var levels = ScriptableObject.CreateInstance<HLODGroupSetting>();
            var ui = levels.AddHLODGroup(HLODGroupType.UI);
            for (int i = 0; i < 3; i++)
                ui.AddLodSetting(0, 200);
            typeof(RenderSystem).GetField("_hlodManager", Hidden).SetValue(render, new HLODManager(levels));
            var net = UnityEngine.Object.FindObjectOfType<NetSystem>();
            typeof(NetSystem).GetField("_moduleManager", Hidden).SetValue(null, ChatTests.ManagerOf(ModuleType.MapModule, m => new MapModule(m, net), out Module));
            Module.Attach();
            var connector = ((NetSystemImp)typeof(NetSystem).GetField("_instance", Hidden).GetValue(null))._ServerList[0];
            _sent = (Queue<Packet>)typeof(ConnectorBase<ServerConnectorType>).GetField("_sendPackets", Hidden).GetValue(connector);

            // The world text manager as its prefab makes it (here with no text canvas: nothing is drawn).
            _texts = new GameObject("WorldTextManager").AddComponent<WorldTextManager>();
            typeof(WorldTextManager).GetField("_textCanvas", Hidden).SetValue(_texts, new List<Canvas>());
            var rig = new GameObject("MapSceneCamera");
            Camera = new GameObject("MainCamera").AddComponent<UnityEngine.Camera>();
            Camera.transform.SetParent(rig.transform);
            Camera.transform.SetPositionAndRotation(new Vector3(300f, 100f, 300f), Quaternion.Euler(90f, 0f, 0f));
            var cameraController = rig.AddComponent<MapCameraController>();
            cameraController.worldUICamera = new GameObject("WorldUICamera").AddComponent<UnityEngine.Camera>();
            cameraController.worldUICamera.transform.SetParent(rig.transform);
            typeof(BRASANO.Game.GameBaseEntry).GetField("_cameraController", Hidden).SetValue(World, World.Hold(cameraController));
            World.UnitRoot.ResetCameraData(Camera, 120, 120, 40, 40);
            // The UI controller's object carries the HLOD element of the UI group that tells it the level.
            var uiObject = new GameObject("MapUIController");
            uiObject.SetActive(false);
            var uiController = uiObject.AddComponent<MapUIController>();
            var element = uiObject.AddComponent<HLODElement>();
            element.HLODElementDatas.Add(new HLODElementData(HLODGroupType.UI));
            element.InitCacheAndGroup(false);
            uiObject.SetActive(true);
            World.Hold(uiController);
            var hints = new GameObject("WorldTouchUnitHintController").AddComponent<WorldTouchUnitHintController>();
            foreach (var field in typeof(WorldTouchUnitHintController).GetFields().Where(f => f.FieldType == typeof(Transform)))
                field.SetValue(hints, new GameObject(field.Name).transform);
            var line = new GameObject("hintLine");
            line.SetActive(false);
            hints.hintLine = line.AddComponent<TrailLineGroup>();
            hints.hintLine.originPrefab = new GameObject("TrailLine").AddComponent<TrailLine>();
            typeof(TrailLine).GetField("_meshRenderer", Hidden).SetValue(hints.hintLine.originPrefab, hints.hintLine.originPrefab.gameObject.AddComponent<MeshRenderer>());
            World.Hold(hints);
            World.Hold(new GameObject("WorldTouchController").AddComponent<WorldTouchController>());
            StandInEngine.RunFrame();
        }

        public void Add(M2CEntityAdd add) => Receive(World.Entities, MapServerToClientOpCode.M2C_ENTITY_ADD, add);

        // A finger set down over one ground point, moved in steps over the next frames to the screen
        // point that was over the other, and lifted there.
        public void Drag(Vector3 from, Vector3 to)
        {
            Vector2 start = Camera.WorldToScreenPoint(from), end = Camera.WorldToScreenPoint(to);
            for (int i = 0; i <= 8; i++)
            {
                Input.SetTouches(new Touch { fingerId = 0, position = Vector2.Lerp(start, end, i / 8f), phase = i == 0 ? TouchPhase.Began : TouchPhase.Moved });
                StandInEngine.RunFrame();
            }
            Input.SetTouches();
            StandInEngine.RunFrames(3);
        }

        // Two fingers set down on either side of the screen centre the first distance apart, moved
        // over the next frames to the second distance apart, and lifted.
        internal static void Pinch(float from, float to)
        {
            var centre = new Vector2(Screen.width / 2f, Screen.height / 2f);
            for (int i = 0; i <= 8; i++)
            {
                float half = Mathf.Lerp(from, to, i / 8f) / 2f;
                var phase = i == 0 ? TouchPhase.Began : TouchPhase.Moved;
                Input.SetTouches(new Touch { fingerId = 0, position = centre - new Vector2(half, 0f), phase = phase }, new Touch { fingerId = 1, position = centre + new Vector2(half, 0f), phase = phase });
                StandInEngine.RunFrame();
            }
        }

        // The requests the map server link has queued since the last look, read as the server reads them;
        // all must be of the opcode given.
        public List<T> Sent<T>(MapServerOpCode opCode) where T : Google.Protobuf.IMessage, new()
        {
            var found = new List<T>();
            lock (_sent)
            {
                foreach (var queued in _sent)
                {
                    var frame = queued.ToArray().ToArray();
                    var packet = new Packet(frame, 0, frame.Length);
                    Assert.Equal((ushort)opCode, packet.Opcode);
                    packet.ReadInt32();
                    found.Add(packet.ReadMessage<T>());
                }
                _sent.Clear();
            }
            return found;
        }

        public void NothingSent()
        {
            lock (_sent)
                Assert.Empty(_sent.Select(p => (MapServerOpCode)p.Opcode));
        }

        public void Dispose()
        {
            Input.SetTouches();
            StandInEngine.RunFrames(2);
            Module.Detach();
            UnityEngine.Object.DestroyImmediate(_touch);
            World.Close();
            UnityEngine.Object.DestroyImmediate(_texts.gameObject);
            typeof(Singleton<WorldTextManager>).GetField("_instance", Hidden).SetValue(null, null);
        }
    }
}
