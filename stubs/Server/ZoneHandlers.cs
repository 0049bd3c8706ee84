// Stand-in for the zone, battlefield and PVP parts of the game's map server: joining a zone puts the
// player on the zone's stage (its enter-stage message), the stage start runs the zone and then sends
// its units (the player's castle and troops, the enemies); the GM "JoinBattlefield" puts the player in
// a battlefield (its check-join message), entering it sends the battlefield with its troops; the
// troop commands of both are answered as the world map's are (the player's own troop takes the asked
// target and marches there, MapHandlers.Troop; a zone troop called back goes to its castle); a PVP
// result query answers the world's recorded battle.
// Everything comes from the world file's "zone" key and the requests; nothing is fought out here.
using System;
using System.Collections.Generic;
using System.Linq;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using Google.Protobuf;
using Main.Game.Shared.OpCode;
using Newtonsoft.Json;
using UnityEngine;

namespace Server
{
    public class ZoneHandlers
    {
        /// <summary>errorId / result of a request naming a zone, battlefield or battle the world lacks.</summary>
        public const int NotFound = 1;

        private readonly ZoneWorld _world;
        private readonly object _lock = new object();
        // troop serial -> where a call back takes it: where it entered the battlefield (the world file's
        // place), a zone troop's castle
        private readonly Dictionary<ulong, Vector2> _homes = new Dictionary<ulong, Vector2>();

        private ZoneHandlers(ZoneWorld world)
        {
            _world = world ?? new ZoneWorld();
            foreach (var troop in _world.Battlefields.SelectMany(b => b.Troops))
                _homes[troop.Serial] = new Vector2(troop.X, troop.Y);
            foreach (var zone in _world.Zones.Where(z => z.Castle != null))
                foreach (var troop in zone.Troops)
                    _homes[troop.Serial] = new Vector2(zone.Castle.X, zone.Castle.Y);
        }

        public static void Register(LoginServer login, MapServer map)
        {
            var h = new ZoneHandlers(map.World.Get<ZoneWorld>("zone"));
            map.Register(MapServerOpCode.C2BZJoinZone, h.JoinZone);
            map.Register(MapServerOpCode.C2M_ZoneStageStartStage, h.StartStage);
            map.GMCommands["JoinBattlefield"] = h.JoinBattlefield;
            map.Register(MapServerOpCode.C2BZZoneTroopMove, (s, r, b) => h.TroopMove(s, b, h._world.Zones, MapServerToClientOpCode.BZ2CZoneTroopMove));
            map.Register(MapServerOpCode.C2BZZoneTroopReturn, (s, r, b) => h.TroopReturn(s, b, h._world.Zones, MapServerToClientOpCode.BZ2CZoneTroopReturn));
            map.Register(MapServerOpCode.C2BZZoneTroopIdle, (s, r, b) => h.TroopIdle(s, b, h._world.Zones));
            map.Register(MapServerOpCode.C2BZZoneTroopAttack, (s, r, b) => h.TroopAttack(s, b, h._world.Zones, MapServerToClientOpCode.BZ2CZoneTroopAttack));
            map.Register(MapServerOpCode.C2BfEnterZone, h.EnterBattlefield);
            map.Register(MapServerOpCode.C2BfBattlefieldTroopMove, (s, r, b) => h.TroopMove(s, b, h._world.Battlefields, MapServerToClientOpCode.ZoneTroopMove));
            map.Register(MapServerOpCode.C2BfBattlefieldTroopReturn, (s, r, b) => h.TroopReturn(s, b, h._world.Battlefields, MapServerToClientOpCode.ZoneTroopReturn));
            map.Register(MapServerOpCode.C2BfBattlefieldTroopIdle, (s, r, b) => h.TroopIdle(s, b, h._world.Battlefields));
            map.Register(MapServerOpCode.C2BfBattlefieldTroopAttack, (s, r, b) => h.TroopAttack(s, b, h._world.Battlefields, MapServerToClientOpCode.ZoneTroopAttack));
            map.Register(MapServerOpCode.C2BfTroopFollow, h.TroopFollow);
            map.Register(MapServerOpCode.C2M_PVPQueryResult, h.QueryPvpResult);
        }

        #region zone

        private void JoinZone(MapSession session, int rpcId, byte[] body)
        {
            var request = C2BZJoinZone.Parser.ParseFrom(body);
            var zone = _world.Zones.FirstOrDefault(z => z.ZoneId == request.ZoneId);
            Log.Line("zone", $"#{session.Id} join zone {request.ZoneId}{(zone == null ? ": no such zone" : " stage " + zone.StageMapId)}");
            session.SendModuleMessage((ushort)MapServerToClientOpCode.BZ2CJoinZone, new BZ2CJoinZone { ZoneId = request.ZoneId, Result = zone == null ? NotFound : 0 });
            if (zone == null)
                return;
            // the joined player is put on the zone's stage
            session.SendEvent(MapServerToClientOpCode.M2C_ZoneStageEnterStage, -1, new M2CEnterStage
            {
                ZoneId = zone.ZoneId, StageId = zone.StageId, StageMapId = zone.StageMapId ?? ""
            });
        }

        private void StartStage(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MZoneStartStage.Parser.ParseFrom(body);
            var zone = _world.Zones.FirstOrDefault(z => z.ZoneId == request.ZoneId);
            session.SendEvent(MapServerToClientOpCode.M2C_ZoneStageStartStage, rpcId, new EmptyMessage(), zone != null ? 0 : NotFound);
            if (zone == null)
                return;
            session.SendModuleMessage((ushort)MapServerToClientOpCode.BZ2CRunZone, new BZ2CRunZone { ZoneId = request.ZoneId, IsRun = true });
            // the running stage's units, one add each
            var adds = new List<M2CEntityAdd>();
            lock (_lock)
            {
                if (zone.Castle != null)
                    adds.Add(new M2CEntityAdd { Castle = zone.Castle.ToClient() });
                adds.AddRange(zone.Troops.Select(t => new M2CEntityAdd { Troop = t.ToClient(Now) }));
                adds.AddRange(zone.Enemies.Select(e => new M2CEntityAdd { Npc = e.ToClient() }));
            }
            Log.Line("zone", $"#{session.Id} zone {zone.ZoneId} runs: {adds.Count} units");
            foreach (var add in adds)
                session.SendModuleMessage((ushort)MapServerToClientOpCode.BZ2CZoneEntityAddOrUpdate, new BZ2CZoneEntityAddOrUpdate { ZoneId = zone.ZoneId, EntityAdd = add });
        }

        #endregion

        #region battlefield

        /// <summary>GM "JoinBattlefield zoneId": the player is put in the world's battlefield of that id; refused for any other.</summary>
        private void JoinBattlefield(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MGMInstruction.Parser.ParseFrom(body);
            ulong zoneId = 0;
            var battlefield = request.Parameters.Count > 0 && ulong.TryParse(request.Parameters[0], out zoneId)
                ? _world.Battlefields.FirstOrDefault(b => b.ZoneId == zoneId)
                : null;
            Log.Line("zone", $"#{session.Id} GM {request.MethodName} {string.Join(" ", request.Parameters)}{(battlefield == null ? ": refused" : "")}");
            session.Reply(MapServerToClientOpCode.M2C_GMInstruction, rpcId, new M2CGMInstruction { MethodName = request.MethodName, ErrorCode = battlefield == null ? NotFound : 0 });
            if (battlefield != null)
                session.SendEvent(MapServerToClientOpCode.BF2C_CheckJoinZone, -1, new BF2C_CheckJoinZone { Id = battlefield.ZoneId });
        }

        private void EnterBattlefield(MapSession session, int rpcId, byte[] body)
        {
            var request = C2BFEnterZone.Parser.ParseFrom(body);
            var battlefield = _world.Battlefields.FirstOrDefault(b => b.ZoneId == request.ZoneId);
            var reply = new BF2CEnterZone { ZoneId = request.ZoneId };
            if (battlefield != null)
            {
                reply.IsRunning = battlefield.Running;
                reply.MySide = battlefield.MySide;
                lock (_lock)
                    reply.Troops.AddRange(battlefield.Troops.Select(t => t.ToClient(Now)));
            }
            session.SendModuleMessage((ushort)MapServerToClientOpCode.BfzoneEnter, reply, battlefield == null ? NotFound : 0);
        }

        #endregion

        #region troop commands (zone and battlefield)

        private void TroopMove(MapSession session, byte[] body, IEnumerable<FieldEntry> fields, MapServerToClientOpCode reply)
        {
            var request = C2BZZoneTroopMove.Parser.ParseFrom(body);
            var move = request.TroopMove;
            int error = Command(session, fields, request.ZoneId, move.EntitySerial, (field, troop) => March(session, field, troop, new Vector2(move.TargetX, move.TargetZ), TargetPurpose.Move, 0));
            session.SendModuleMessage((ushort)reply, new BZ2CZoneTroopMove { ZoneId = request.ZoneId, Result = (uint)error });
        }

        /// <summary>A troop called back marches home (_homes).</summary>
        private void TroopReturn(MapSession session, byte[] body, IEnumerable<FieldEntry> fields, MapServerToClientOpCode reply)
        {
            var request = C2BZZoneTroopReturn.Parser.ParseFrom(body);
            int error = Command(session, fields, request.ZoneId, request.TroopReturn.EntitySerial, (field, troop) => March(session, field, troop, _homes[troop.Serial], TargetPurpose.Back, 0));
            session.SendModuleMessage((ushort)reply, new BZ2CZoneTroopReturn { ZoneId = request.ZoneId, Result = (uint)error });
        }

        private void TroopIdle(MapSession session, byte[] body, IEnumerable<FieldEntry> fields)
        {
            var request = C2BZZoneTroopIdle.Parser.ParseFrom(body);
            Command(session, fields, request.ZoneId, request.TroopIdle.EntitySerial, (field, troop) =>
            {
                var at = troop.PositionAt(Now);
                troop.Stop(at);
                Send(session, field, Target(troop.Serial, TargetPurpose.Move, 0, false), Stopped(troop.Serial, at));
                Log.Line("zone", $"#{session.Id} {field.Kind} {field.ZoneId} troop {troop.Serial} stopped at ({at.x:0.#}, {at.y:0.#})");
            });
        }

        private void TroopAttack(MapSession session, byte[] body, IEnumerable<FieldEntry> fields, MapServerToClientOpCode reply)
        {
            var request = C2BZZoneTroopAttack.Parser.ParseFrom(body);
            int error = 0;
            foreach (var serial in request.TroopAttack.EntitySerials)
                error = Math.Max(error, ToTarget(session, fields, request.ZoneId, serial, request.TroopAttack.TargetEntitySerial, TargetPurpose.Attack));
            session.SendModuleMessage((ushort)reply, new BZ2CZoneTroopAttack { ZoneId = request.ZoneId, Result = (uint)error });
        }

        private void TroopFollow(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MTroopFollow.Parser.ParseFrom(body);
            var battlefield = _world.Battlefields.FirstOrDefault(b => b.Troops.Any(t => t.Serial == request.EntitySerial));
            ToTarget(session, _world.Battlefields, battlefield?.ZoneId ?? 0, request.EntitySerial, request.TargetEntitySerial, TargetPurpose.Move);
        }

        private int ToTarget(MapSession session, IEnumerable<FieldEntry> fields, ulong zoneId, ulong serial, ulong targetSerial, TargetPurpose purpose)
        {
            return Command(session, fields, zoneId, serial, (field, troop) =>
            {
                var target = field.PositionOf(targetSerial, Now);
                if (target != null)
                    March(session, field, troop, target.Value, purpose, targetSerial);
            });
        }

        /// <summary>Runs the command on the session's own troop of that serial in the zone or battlefield; the error of the reply.</summary>
        private int Command(MapSession session, IEnumerable<FieldEntry> fields, ulong zoneId, ulong serial, Action<FieldEntry, MapHandlers.Troop> command)
        {
            lock (_lock)
            {
                var field = fields.FirstOrDefault(b => b.ZoneId == zoneId);
                var troop = field?.Troops.FirstOrDefault(t => t.Serial == serial);
                if (troop == null || session.Character == null || troop.PlayerId != session.Character.Id)
                    return (int)Main.Game.Shared.ErrorCode.ErrorCode.Map_NotFindTargetEntityById;
                command(field, troop);
                return 0;
            }
        }

        /// <summary>
        /// As on the world map: the troop's target and its march from where it stands to the point; at
        /// the end of the march it stops there.
        /// </summary>
        private void March(MapSession session, FieldEntry field, MapHandlers.Troop troop, Vector2 to, TargetPurpose purpose, ulong targetSerial)
        {
            long now = Now;
            var from = troop.PositionAt(now);
            troop.Start(from, to, _world.TroopSpeed, now);
            var moving = new MovingStateData { Serial = troop.Serial, Active = true, Speed = _world.TroopSpeed, CurPos = Pos(from) };
            moving.Paths.Add(new PathPosition { X = from.x, Y = from.y });
            moving.Paths.Add(new PathPosition { X = to.x, Y = to.y });
            Send(session, field, Target(troop.Serial, purpose, targetSerial, true), moving);
            Log.Line("zone", $"#{session.Id} {field.Kind} {field.ZoneId} troop {troop.Serial} {purpose} to ({to.x:0.#}, {to.y:0.#}) target {targetSerial}");

            troop.ScheduleArrival(_lock, () =>
                Send(session, field, purpose == TargetPurpose.Attack ? null : Target(troop.Serial, purpose, targetSerial, false), Stopped(troop.Serial, to)));
        }

        private static void Send(MapSession session, FieldEntry field, TargetStateData target, MovingStateData moving)
        {
            if (target != null)
                session.SendModuleMessage((ushort)field.TargetStateCode, new ZoneTargetState { ZoneId = field.ZoneId, TargetStateData = target });
            session.SendModuleMessage((ushort)field.MovingStateCode, new ZoneMovingState { ZoneId = field.ZoneId, MovingState = moving });
        }

        private static TargetStateData Target(ulong serial, TargetPurpose purpose, ulong target, bool active)
        {
            // a troop marching to its target is not attacking yet (the client shows an attacking troop where it stands)
            return new TargetStateData { Serial = serial, Active = active, TargetId = target, Purpose = purpose };
        }

        private static MovingStateData Stopped(ulong serial, Vector2 at)
        {
            return new MovingStateData { Serial = serial, Active = false, CurPos = Pos(at) };
        }

        private static MapPosition Pos(Vector2 at) => new MapPosition { X = (int)Math.Round(at.x), Y = (int)Math.Round(at.y) };
        private static long Now => Environment.TickCount64;

        #endregion

        #region PVP

        private void QueryPvpResult(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MQueryPvpResult.Parser.ParseFrom(body);
            var battle = _world.PvpResults.FirstOrDefault(p => p.PvpUid == request.PvpUid);
            Log.Line("zone", $"#{session.Id} PVP result {request.PvpUid}{(battle == null ? ": no such battle" : "")}");
            if (battle == null)
            {
                session.SendEvent(MapServerToClientOpCode.M2C_PVPQueryResult, rpcId, new M2CPVPResult(), NotFound);
                return;
            }

            var replay = new M2CLoadPVPData { PlayerId = battle.PlayerId, TickRate = battle.TickRate };
            replay.Troops.AddRange(battle.Troops.Select(t => t.ToClient()));
            foreach (var tick in battle.Ticks)
            {
                var data = new PVPTickData { Tick = tick.Tick };
                data.EntityRemove.AddRange(tick.Defeated.Select(serial => new M2CEntityRemove { Serial = serial, Reason = EntityRemoveReason.Dead }));
                replay.TickData.Add(data);
            }
            session.SendEvent(MapServerToClientOpCode.M2C_PVPQueryResult, rpcId, new M2CPVPResult
            {
                Result = new PVPResult { Uid = battle.PvpUid, WinnerId = battle.WinnerId },
                PvpData = replay
            });
        }

        #endregion

        /// <summary>The world file's "zone" key.</summary>
        public class ZoneWorld
        {
            [JsonProperty("zones")] public List<ZoneEntry> Zones = new List<ZoneEntry>();
            [JsonProperty("battlefields")] public List<BattlefieldEntry> Battlefields = new List<BattlefieldEntry>();
            [JsonProperty("pvpResults")] public List<PvpEntry> PvpResults = new List<PvpEntry>();
            /// <summary>Map units a marching battlefield troop covers in a second.</summary>
            [JsonProperty("troopSpeed")] public float TroopSpeed = 10;
        }

        /// <summary>A zone or a battlefield: its troops, and the codes of its entity messages.</summary>
        public abstract class FieldEntry
        {
            [JsonProperty("zoneId")] public ulong ZoneId;
            [JsonProperty("troops")] public List<MapHandlers.Troop> Troops = new List<MapHandlers.Troop>();
            internal abstract string Kind { get; }
            internal abstract MapServerToClientOpCode TargetStateCode { get; }
            internal abstract MapServerToClientOpCode MovingStateCode { get; }

            /// <summary>Where the unit of that serial stands now (null: none here).</summary>
            internal virtual Vector2? PositionOf(ulong serial, long now) => Troops.FirstOrDefault(t => t.Serial == serial)?.PositionAt(now);
        }

        public class ZoneEntry : FieldEntry
        {
            [JsonProperty("stageId")] public uint StageId;
            /// <summary>The stage scene that the client loads for the zone.</summary>
            [JsonProperty("stageMapId")] public string StageMapId;
            /// <summary>The player's castle on the stage, where its troops go when called back.</summary>
            [JsonProperty("castle")] public MapHandlers.Castle Castle;
            [JsonProperty("enemies")] public List<MapHandlers.Monster> Enemies = new List<MapHandlers.Monster>();

            internal override string Kind => "zone";
            internal override MapServerToClientOpCode TargetStateCode => MapServerToClientOpCode.BZ2CZoneEntitySyncTargetState;
            internal override MapServerToClientOpCode MovingStateCode => MapServerToClientOpCode.BZ2CZoneEntitySyncMovingState;

            internal override Vector2? PositionOf(ulong serial, long now)
            {
                var enemy = Enemies.FirstOrDefault(e => e.Serial == serial);
                if (enemy != null)
                    return new Vector2(enemy.X, enemy.Y);
                if (Castle != null && Castle.Serial == serial)
                    return new Vector2(Castle.X, Castle.Y);
                return base.PositionOf(serial, now);
            }
        }

        public class BattlefieldEntry : FieldEntry
        {
            [JsonProperty("mySide")] public int MySide;
            [JsonProperty("running")] public bool Running = true;

            internal override string Kind => "battlefield";
            internal override MapServerToClientOpCode TargetStateCode => MapServerToClientOpCode.ZoneEntitySyncTargetState;
            internal override MapServerToClientOpCode MovingStateCode => MapServerToClientOpCode.ZoneEntitySyncMovingState;
        }

        public class PvpEntry
        {
            [JsonProperty("pvpUid")] public ulong PvpUid;
            /// <summary>The player whose side the battle was recorded from.</summary>
            [JsonProperty("playerId")] public uint PlayerId;
            [JsonProperty("winnerId")] public uint WinnerId;
            [JsonProperty("tickRate")] public uint TickRate = 10;
            [JsonProperty("troops")] public List<TroopEntry> Troops = new List<TroopEntry>();
            [JsonProperty("ticks")] public List<TickEntry> Ticks = new List<TickEntry>();
        }

        public class TickEntry
        {
            [JsonProperty("tick")] public int Tick;
            /// <summary>The troops that fall at this tick.</summary>
            [JsonProperty("defeated")] public List<ulong> Defeated = new List<ulong>();
        }

        public class TroopEntry
        {
            [JsonProperty("serial")] public ulong Serial;
            [JsonProperty("playerId")] public uint PlayerId;
            [JsonProperty("name")] public string Name;
            [JsonProperty("x")] public float X;
            [JsonProperty("y")] public float Y;
            [JsonProperty("soldierId")] public int SoldierId = 1;
            [JsonProperty("soldiers")] public int Soldiers = 500;
            /// <summary>The troop's leading heroes (an arena troop is named after its first).</summary>
            [JsonProperty("heroIds")] public List<uint> HeroIds = new List<uint>();

            public TroopDataToClient ToClient()
            {
                var troop = new TroopDataToClient
                {
                    Serial = Serial, PlayerId = PlayerId, PlayerName = Name ?? "", Position = new MapPosition { X = X, Y = Y },
                    Soldier = new SoldierData { Serial = Serial, SoldierId = SoldierId, SoldierMax = Soldiers },
                    UnderAttackData = new UnderAttackData(), BuffState = new AllBuffStateData()
                };
                troop.Heros.AddRange(HeroIds.Select(id => new HeroData { HeroId = id }));
                return troop;
            }
        }
    }
}
