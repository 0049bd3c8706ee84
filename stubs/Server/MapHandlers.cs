// Stand-in for the world map part of the game's map server: entering and leaving the map (the
// castle position of the logged-in character), the block update (the area asked for, then the world
// file's entities in that area: castles, troops, resource fields, monsters) and the troop commands
// (move, attack, follow, return, idle, scout back). A command is answered and the troop's entity is
// updated with the asked target and march, as the server's entity messages carry them; the troop
// stops at the end of its march (a returning troop leaves the map). Reads the world file's "map" key.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Game.MapServer.Block;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using Google.Protobuf;
using Main.Game.Shared.OpCode;
using Newtonsoft.Json;

namespace Server
{
    public class MapHandlers
    {
        private readonly World _world;
        private readonly MapWorld _map;
        private readonly object _lock = new object();

        public MapHandlers(World world)
        {
            _world = world;
            _map = world.Get<MapWorld>("map") ?? new MapWorld();
        }

        public static void Register(MapServer map)
        {
            var h = new MapHandlers(map.World);
            map.Register(MapServerOpCode.C2M_EnterMap, h.EnterMap);
            map.Register(MapServerOpCode.C2M_LeaveMap, h.LeaveMap);
            map.Register(MapServerOpCode.C2MUpdatePlayerMapPosition, h.BlockUpdate);
            map.Register(MapServerOpCode.C2MTroopMove, h.TroopMove);
            map.Register(MapServerOpCode.C2MTroopAttack, h.TroopAttack);
            map.Register(MapServerOpCode.C2MTroopFollow, h.TroopFollow);
            map.Register(MapServerOpCode.C2MTroopReturn, h.TroopReturn);
            map.Register(MapServerOpCode.C2MTroopIdle, h.TroopIdle);
            map.Register(MapServerOpCode.C2MScoutBack, h.ScoutBack);
        }

        private void EnterMap(MapSession session, int rpcId, byte[] body)
        {
            ReplyCastlePosition(session, MapServerToClientOpCode.M2C_EnterMap, rpcId, C2MEnterMap.Parser.ParseFrom(body).FromEntry);
        }

        /// <summary>The player goes to a scene off the map (the city): told where the castle stands.</summary>
        private void LeaveMap(MapSession session, int rpcId, byte[] body)
        {
            ReplyCastlePosition(session, MapServerToClientOpCode.M2C_LeaveMap, rpcId, false);
        }

        /// <summary>The map's size and the logged-in character's castle position (refused before login).</summary>
        private void ReplyCastlePosition(MapSession session, MapServerToClientOpCode opCode, int rpcId, bool fromLogin)
        {
            var character = session.Character;
            if (character == null)
            {
                session.SendEvent(opCode, rpcId, new M2CEnterMap(), LoginHandlers.LoginRefused);
                return;
            }
            session.SendEvent(opCode, rpcId, new M2CEnterMap
            {
                Col = (uint)(4800 / _map.AreaSize), Row = (uint)(4800 / _map.AreaSize), AreaSize = _map.AreaSize,
                CastlePos = new MapPosition { X = character.CastleX, Y = character.CastleY }, FromLogin = fromLogin
            });
        }

        /// <summary>The area of the asked position, then every entity of the world file standing in it.</summary>
        public void BlockUpdate(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MUpdatePlayerMapPosition.Parser.ParseFrom(body);
            uint area = BlockUtil.GetAreaId(new UnityEngine.Vector2(request.X, request.Y));
            session.SendModuleMessage((ushort)MapServerToClientOpCode.M2C_BlockUpdate, new M2CBlockUpdateReply { AreaId = area });

            var adds = new List<M2CEntityAdd>();
            lock (_lock)
            {
                long now = Now;
                foreach (var castle in _map.Castles.Where(c => AreaOf(c.X, c.Y) == area))
                    adds.Add(new M2CEntityAdd { AreaId = area, Castle = castle.ToClient() });
                foreach (var troop in _map.Troops.Where(t => AreaOf(t.PositionAt(now)) == area))
                    adds.Add(new M2CEntityAdd { AreaId = area, Troop = troop.ToClient(now) });
                foreach (var resource in _map.Resources.Where(r => AreaOf(r.X, r.Y) == area))
                    adds.Add(new M2CEntityAdd { AreaId = area, Resource = resource.ToClient() });
                foreach (var monster in _map.Monsters.Where(m => AreaOf(m.X, m.Y) == area))
                    adds.Add(new M2CEntityAdd { AreaId = area, Npc = monster.ToClient() });
            }
            Log.Line("map", $"#{session.Id} area {area}: {adds.Count} entities");
            foreach (var add in adds)
                session.SendModuleMessage((ushort)MapServerToClientOpCode.M2C_ENTITY_ADD, add);
        }

        private void TroopMove(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MTroopMove.Parser.ParseFrom(body);
            int error = Command(session, request.EntitySerial, troop => March(session, troop, request.TargetX, request.TargetZ, TargetPurpose.Move, 0));
            session.SendModuleMessage((ushort)MapServerToClientOpCode.M2C_TroopMove, new M2CTroopMove { ErrorCode = error });
        }

        private void TroopAttack(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MTroopAttack.Parser.ParseFrom(body);
            int error = 0;
            foreach (var serial in request.EntitySerials)
                error = Math.Max(error, ToTarget(session, serial, request.TargetEntitySerial, TargetPurpose.Attack));
            session.SendModuleMessage((ushort)MapServerToClientOpCode.M2C_TroopAttack, new M2CTroopAttack { ErrorCode = error, TargetSerial = request.TargetEntitySerial });
        }

        private void TroopFollow(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MTroopFollow.Parser.ParseFrom(body);
            int error = ToTarget(session, request.EntitySerial, request.TargetEntitySerial, TargetPurpose.Move);
            session.SendModuleMessage((ushort)MapServerToClientOpCode.M2C_TroopFollow, new M2CTroopFollow { ErrorCode = error });
        }

        private void TroopReturn(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MTroopReturn.Parser.ParseFrom(body);
            int error = Return(session, request.EntitySerial);
            session.SendModuleMessage((ushort)MapServerToClientOpCode.M2C_TroopReturn, new M2CTroopReturn { ErrorCode = error });
        }

        private void TroopIdle(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MTroopIdle.Parser.ParseFrom(body);
            int error = Command(session, request.EntitySerial, troop =>
            {
                var at = troop.PositionAt(Now);
                troop.Stop(at);
                Send(session, TargetState(troop.Serial, TargetPurpose.Move, 0, false), Stopped(troop.Serial, at));
                Log.Line("map", $"#{session.Id} troop {troop.Serial} stopped at ({at.x:0.#}, {at.y:0.#})");
            });
            session.SendModuleMessage((ushort)MapServerToClientOpCode.M2C_TroopIdle, new M2CTroopIdle { ErrorCode = error });
        }

        /// <summary>A scout called back marches home as a returning troop does (the client waits for no reply).</summary>
        private void ScoutBack(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MScoutBack.Parser.ParseFrom(body);
            if (Return(session, request.ScoutSerial) != 0)
                Log.Line("map", $"#{session.Id} scout {request.ScoutSerial} not found");
        }

        private int ToTarget(MapSession session, ulong serial, ulong targetSerial, TargetPurpose purpose)
        {
            var target = Position(targetSerial);
            if (target == null)
                return (int)Main.Game.Shared.ErrorCode.ErrorCode.Map_NotFindTargetEntityById;
            return Command(session, serial, troop => March(session, troop, target.Value.x, target.Value.y, purpose, targetSerial));
        }

        private int Return(MapSession session, ulong serial)
        {
            var castle = _map.Castles.FirstOrDefault(c => c.PlayerId == session.Character?.Id);
            if (castle == null)
                return (int)Main.Game.Shared.ErrorCode.ErrorCode.Map_NotFindSelfCastleById;
            return Command(session, serial, troop => March(session, troop, castle.X, castle.Y, TargetPurpose.Back, castle.Serial));
        }

        /// <summary>Runs the command on the session's own troop of that serial; the error code of the reply.</summary>
        private int Command(MapSession session, ulong serial, Action<Troop> command)
        {
            lock (_lock)
            {
                var troop = _map.Troops.FirstOrDefault(t => t.Serial == serial);
                if (troop == null || session.Character == null || troop.PlayerId != session.Character.Id)
                    return (int)Main.Game.Shared.ErrorCode.ErrorCode.Map_NotFindTargetEntityById;
                command(troop);
                return 0;
            }
        }

        /// <summary>
        /// The troop's target and march from where it stands now to the point; at the end of the march
        /// it stops there (a returning troop goes into its castle and leaves the map).
        /// </summary>
        private void March(MapSession session, Troop troop, float x, float y, TargetPurpose purpose, ulong targetSerial)
        {
            long now = Now;
            var from = troop.PositionAt(now);
            var to = new UnityEngine.Vector2(x, y);
            troop.Start(from, to, _map.MarchSpeed, now);
            var moving = new MovingStateData { Serial = troop.Serial, Active = true, Speed = _map.MarchSpeed, Progress = 0f, CurPos = Pos(from) };
            moving.Paths.Add(new PathPosition { X = from.x, Y = from.y });
            moving.Paths.Add(new PathPosition { X = to.x, Y = to.y });
            Send(session, TargetState(troop.Serial, purpose, targetSerial, true), moving);
            Log.Line("map", $"#{session.Id} troop {troop.Serial} {purpose} to ({x:0.#}, {y:0.#}) target {targetSerial}");

            troop.ScheduleArrival(_lock, () =>
            {
                if (purpose != TargetPurpose.Back)
                {
                    Send(session, purpose == TargetPurpose.Move ? TargetState(troop.Serial, purpose, targetSerial, false) : null, Stopped(troop.Serial, to));
                    return;
                }
                lock (_lock)
                    _map.Troops.Remove(troop);
                session.SendModuleMessage((ushort)MapServerToClientOpCode.M2C_ENTITY_REMOVE, new M2CEntityRemove
                {
                    Serial = troop.Serial, PlayerId = troop.PlayerId, AreaId = AreaOf(to), Reason = EntityRemoveReason.Disappear
                });
            });
        }

        private static void Send(MapSession session, TargetStateData target, MovingStateData moving)
        {
            if (target != null)
                session.SendModuleMessage((ushort)MapServerToClientOpCode.M2C_ENTITY_TARGET_STATE, target);
            session.SendModuleMessage((ushort)MapServerToClientOpCode.M2C_ENTITY_MOVING_STATE, moving);
        }

        private static TargetStateData TargetState(ulong serial, TargetPurpose purpose, ulong target, bool active)
        {
            return new TargetStateData { Serial = serial, Active = active, TargetId = target, Purpose = purpose };
        }

        private static MovingStateData Stopped(ulong serial, UnityEngine.Vector2 at)
        {
            return new MovingStateData { Serial = serial, Active = false, CurPos = Pos(at) };
        }

        private UnityEngine.Vector2? Position(ulong serial)
        {
            lock (_lock)
            {
                var castle = _map.Castles.FirstOrDefault(c => c.Serial == serial);
                if (castle != null) return new UnityEngine.Vector2(castle.X, castle.Y);
                var troop = _map.Troops.FirstOrDefault(t => t.Serial == serial);
                if (troop != null) return troop.PositionAt(Now);
                var resource = _map.Resources.FirstOrDefault(r => r.Serial == serial);
                if (resource != null) return new UnityEngine.Vector2(resource.X, resource.Y);
                var monster = _map.Monsters.FirstOrDefault(m => m.Serial == serial);
                if (monster != null) return new UnityEngine.Vector2(monster.X, monster.Y);
                return null;
            }
        }

        private static uint AreaOf(float x, float y) => BlockUtil.GetAreaId(new UnityEngine.Vector2(x, y));
        private static uint AreaOf(UnityEngine.Vector2 at) => BlockUtil.GetAreaId(at);
        private static MapPosition Pos(UnityEngine.Vector2 at) => new MapPosition { X = (int)Math.Round(at.x), Y = (int)Math.Round(at.y) };
        private static long Now => Environment.TickCount64;

        /// <summary>The world file's "map" key.</summary>
        public class MapWorld
        {
            [JsonProperty("areaSize")] public int AreaSize = 120;
            /// <summary>Map units a marching troop covers in a second.</summary>
            [JsonProperty("marchSpeed")] public float MarchSpeed = 10f;
            [JsonProperty("castles")] public List<Castle> Castles = new List<Castle>();
            [JsonProperty("troops")] public List<Troop> Troops = new List<Troop>();
            [JsonProperty("resources")] public List<Resource> Resources = new List<Resource>();
            [JsonProperty("monsters")] public List<Monster> Monsters = new List<Monster>();
        }

        public class Castle
        {
            [JsonProperty("serial")] public ulong Serial;
            [JsonProperty("playerId")] public uint PlayerId;
            [JsonProperty("name")] public string Name = "";
            [JsonProperty("x")] public int X;
            [JsonProperty("y")] public int Y;
            [JsonProperty("level")] public uint Level = 1;
            [JsonProperty("skinId")] public uint SkinId = 1;

            public CastleDataToClient ToClient() => new CastleDataToClient
            {
                Serial = Serial, PlayerId = PlayerId, PlayerName = Name, Position = new MapPosition { X = X, Y = Y }, SkinId = SkinId,
                Soldier = new SoldierData(), LevelData = new M2CEntityLevelData { Serial = Serial, Level = Level },
                UnderAttackData = new UnderAttackData(), WallData = new WallData(), BuffState = new AllBuffStateData()
            };
        }

        public class Troop
        {
            [JsonProperty("serial")] public ulong Serial;
            [JsonProperty("playerId")] public uint PlayerId;
            [JsonProperty("name")] public string Name = "";
            [JsonProperty("x")] public float X;
            [JsonProperty("y")] public float Y;
            [JsonProperty("soldierId")] public int SoldierId;
            [JsonProperty("soldiers")] public int Soldiers;
            /// <summary>The troop's leading heroes (a quest stage's troop is named after its first).</summary>
            [JsonProperty("heroIds")] public List<uint> HeroIds = new List<uint>();

            // the march under way: from, to, speed, start time (ms); March counts the marches begun
            [JsonIgnore] public int March;
            private UnityEngine.Vector2 _from, _to;
            private float _speed;
            private long _start;
            private bool _marching;

            public UnityEngine.Vector2 PositionAt(long now)
            {
                if (!_marching)
                    return new UnityEngine.Vector2(X, Y);
                float length = UnityEngine.Vector2.Distance(_from, _to);
                float gone = _speed * (now - _start) / 1000f;
                return gone >= length ? _to : UnityEngine.Vector2.Lerp(_from, _to, gone / length);
            }

            public int Start(UnityEngine.Vector2 from, UnityEngine.Vector2 to, float speed, long now)
            {
                (_from, _to, _speed, _start, _marching) = (from, to, speed, now, true);
                return ++March;
            }

            public void Stop(UnityEngine.Vector2 at)
            {
                (X, Y, _marching) = (at.x, at.y, false);
                March++;
            }

            /// <summary>
            /// Schedules the end of the march just begun: when it is due, unless the troop has been given
            /// another command since (checked under <paramref name="gate"/>), the troop stops at the
            /// march's end and <paramref name="arrived"/> runs.
            /// </summary>
            public void ScheduleArrival(object gate, Action arrived)
            {
                int march = March;
                var to = _to;
                Timer timer = null;
                timer = new Timer(_ =>
                {
                    timer.Dispose();
                    lock (gate)
                    {
                        if (March != march)
                            return;
                        Stop(to);
                    }
                    arrived();
                }, null, TimeSpan.FromSeconds(UnityEngine.Vector2.Distance(_from, _to) / _speed), Timeout.InfiniteTimeSpan);
            }

            public TroopDataToClient ToClient(long now)
            {
                var at = PositionAt(now);
                var data = new TroopDataToClient
                {
                    Serial = Serial, PlayerId = PlayerId, PlayerName = Name, Position = Pos(at),
                    Soldier = new SoldierData { SoldierId = SoldierId, SoldierMax = Soldiers },
                    UnderAttackData = new UnderAttackData(), BuffState = new AllBuffStateData()
                };
                data.Heros.AddRange(HeroIds.Select(id => new HeroData { HeroId = id }));
                if (_marching)
                {
                    data.MovingState = new MovingStateData { Serial = Serial, Active = true, Speed = _speed, Progress = UnityEngine.Vector2.Distance(_from, at), CurPos = Pos(at) };
                    data.MovingState.Paths.Add(new PathPosition { X = _from.x, Y = _from.y });
                    data.MovingState.Paths.Add(new PathPosition { X = _to.x, Y = _to.y });
                }
                return data;
            }
        }

        public class Resource
        {
            [JsonProperty("serial")] public ulong Serial;
            [JsonProperty("resId")] public int ResId;
            [JsonProperty("x")] public int X;
            [JsonProperty("y")] public int Y;
            [JsonProperty("amount")] public uint Amount;

            public ResourceDataToClient ToClient() => new ResourceDataToClient
            {
                Serial = Serial, ResId = ResId, Position = new MapPosition { X = X, Y = Y }, RemainingAmount = Amount,
                // no troop collecting
                CollectingStartTime = NotCollecting, CollectingEndTime = NotCollecting
            };

            private static readonly Google.Protobuf.WellKnownTypes.Timestamp NotCollecting = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime(DateTime.UnixEpoch);
        }

        public class Monster
        {
            [JsonProperty("serial")] public ulong Serial;
            [JsonProperty("armyId")] public uint ArmyId;
            [JsonProperty("heroId")] public uint HeroId;
            [JsonProperty("soldierId")] public int SoldierId;
            [JsonProperty("soldiers")] public int Soldiers;
            [JsonProperty("x")] public int X;
            [JsonProperty("y")] public int Y;

            public NpcDataToClient ToClient() => new NpcDataToClient
            {
                Serial = Serial, ArmyId = ArmyId, Position = new MapPosition { X = X, Y = Y },
                Soldier = new SoldierData { SoldierId = SoldierId, SoldierMax = Soldiers }, Heros = { new HeroData { HeroId = HeroId } }, UnderAttackData = new UnderAttackData(), BuffState = new AllBuffStateData()
            };
        }
    }
}
