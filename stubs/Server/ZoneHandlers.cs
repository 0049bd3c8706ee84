// Stand-in for the zone, battlefield and PVP parts of the game's map server: joining a zone puts the
// player on the zone's stage (its enter-stage message) and the stage start runs the zone; the GM
// "JoinBattlefield" puts the player in a battlefield (its check-join message), entering it sends the
// battlefield with its troops, and its troop commands are answered as the world map's are (the
// player's own troop takes the asked target and marches there, MapHandlers.Troop); a PVP result query
// answers the world's recorded battle.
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
        // battlefield troop serial -> where it entered the battlefield (the world file's place)
        private readonly Dictionary<ulong, Vector2> _homes = new Dictionary<ulong, Vector2>();

        private ZoneHandlers(ZoneWorld world)
        {
            _world = world ?? new ZoneWorld();
            foreach (var troop in _world.Battlefields.SelectMany(b => b.Troops))
                _homes[troop.Serial] = new Vector2(troop.X, troop.Y);
        }

        public static void Register(LoginServer login, MapServer map)
        {
            var h = new ZoneHandlers(map.World.Get<ZoneWorld>("zone"));
            map.Register(MapServerOpCode.C2BZJoinZone, h.JoinZone);
            map.Register(MapServerOpCode.C2M_ZoneStageStartStage, h.StartStage);
            map.GMCommands["JoinBattlefield"] = h.JoinBattlefield;
            map.Register(MapServerOpCode.C2BfEnterZone, h.EnterBattlefield);
            map.Register(MapServerOpCode.C2BfBattlefieldTroopMove, h.TroopMove);
            map.Register(MapServerOpCode.C2BfBattlefieldTroopReturn, h.TroopReturn);
            map.Register(MapServerOpCode.C2BfBattlefieldTroopIdle, h.TroopIdle);
            map.Register(MapServerOpCode.C2BfBattlefieldTroopAttack, h.TroopAttack);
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
            bool known = _world.Zones.Any(z => z.ZoneId == request.ZoneId);
            session.SendEvent(MapServerToClientOpCode.M2C_ZoneStageStartStage, rpcId, new EmptyMessage(), known ? 0 : NotFound);
            if (known)
                session.SendModuleMessage((ushort)MapServerToClientOpCode.BZ2CRunZone, new BZ2CRunZone { ZoneId = request.ZoneId, IsRun = true });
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

        private void TroopMove(MapSession session, int rpcId, byte[] body)
        {
            var request = C2BZZoneTroopMove.Parser.ParseFrom(body);
            var move = request.TroopMove;
            int error = Command(session, request.ZoneId, move.EntitySerial, (battlefield, troop) => March(session, battlefield, troop, new Vector2(move.TargetX, move.TargetZ), TargetPurpose.Move, 0));
            session.SendModuleMessage((ushort)MapServerToClientOpCode.ZoneTroopMove, new BZ2CZoneTroopMove { ZoneId = request.ZoneId, Result = (uint)error });
        }

        /// <summary>A troop called back marches to where it entered the battlefield.</summary>
        private void TroopReturn(MapSession session, int rpcId, byte[] body)
        {
            var request = C2BZZoneTroopReturn.Parser.ParseFrom(body);
            int error = Command(session, request.ZoneId, request.TroopReturn.EntitySerial, (battlefield, troop) => March(session, battlefield, troop, _homes[troop.Serial], TargetPurpose.Back, 0));
            session.SendModuleMessage((ushort)MapServerToClientOpCode.ZoneTroopReturn, new BZ2CZoneTroopReturn { ZoneId = request.ZoneId, Result = (uint)error });
        }

        private void TroopIdle(MapSession session, int rpcId, byte[] body)
        {
            var request = C2BZZoneTroopIdle.Parser.ParseFrom(body);
            Command(session, request.ZoneId, request.TroopIdle.EntitySerial, (battlefield, troop) =>
            {
                var at = troop.PositionAt(Now);
                troop.Stop(at);
                Send(session, battlefield.ZoneId, Target(troop.Serial, TargetPurpose.Move, 0, false), Stopped(troop.Serial, at));
                Log.Line("zone", $"#{session.Id} battlefield {battlefield.ZoneId} troop {troop.Serial} stopped at ({at.x:0.#}, {at.y:0.#})");
            });
        }

        private void TroopAttack(MapSession session, int rpcId, byte[] body)
        {
            var request = C2BZZoneTroopAttack.Parser.ParseFrom(body);
            int error = 0;
            foreach (var serial in request.TroopAttack.EntitySerials)
                error = Math.Max(error, ToTarget(session, request.ZoneId, serial, request.TroopAttack.TargetEntitySerial, TargetPurpose.Attack));
            session.SendModuleMessage((ushort)MapServerToClientOpCode.ZoneTroopAttack, new BZ2CZoneTroopAttack { ZoneId = request.ZoneId, Result = (uint)error });
        }

        private void TroopFollow(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MTroopFollow.Parser.ParseFrom(body);
            var battlefield = _world.Battlefields.FirstOrDefault(b => b.Troops.Any(t => t.Serial == request.EntitySerial));
            ToTarget(session, battlefield?.ZoneId ?? 0, request.EntitySerial, request.TargetEntitySerial, TargetPurpose.Move);
        }

        private int ToTarget(MapSession session, ulong zoneId, ulong serial, ulong targetSerial, TargetPurpose purpose)
        {
            return Command(session, zoneId, serial, (battlefield, troop) =>
            {
                var target = battlefield.Troops.FirstOrDefault(t => t.Serial == targetSerial);
                if (target != null)
                    March(session, battlefield, troop, target.PositionAt(Now), purpose, targetSerial);
            });
        }

        /// <summary>Runs the command on the session's own troop of that serial in the battlefield; the error of the reply.</summary>
        private int Command(MapSession session, ulong zoneId, ulong serial, Action<BattlefieldEntry, MapHandlers.Troop> command)
        {
            lock (_lock)
            {
                var battlefield = _world.Battlefields.FirstOrDefault(b => b.ZoneId == zoneId);
                var troop = battlefield?.Troops.FirstOrDefault(t => t.Serial == serial);
                if (troop == null || session.Character == null || troop.PlayerId != session.Character.Id)
                    return (int)Main.Game.Shared.ErrorCode.ErrorCode.Map_NotFindTargetEntityById;
                command(battlefield, troop);
                return 0;
            }
        }

        /// <summary>
        /// As on the world map: the troop's target and its march from where it stands to the point; at
        /// the end of the march it stops there.
        /// </summary>
        private void March(MapSession session, BattlefieldEntry battlefield, MapHandlers.Troop troop, Vector2 to, TargetPurpose purpose, ulong targetSerial)
        {
            long now = Now;
            var from = troop.PositionAt(now);
            troop.Start(from, to, _world.TroopSpeed, now);
            var moving = new MovingStateData { Serial = troop.Serial, Active = true, Speed = _world.TroopSpeed, CurPos = Pos(from) };
            moving.Paths.Add(new PathPosition { X = from.x, Y = from.y });
            moving.Paths.Add(new PathPosition { X = to.x, Y = to.y });
            Send(session, battlefield.ZoneId, Target(troop.Serial, purpose, targetSerial, true), moving);
            Log.Line("zone", $"#{session.Id} battlefield {battlefield.ZoneId} troop {troop.Serial} {purpose} to ({to.x:0.#}, {to.y:0.#}) target {targetSerial}");

            troop.ScheduleArrival(_lock, () =>
                Send(session, battlefield.ZoneId, purpose == TargetPurpose.Attack ? null : Target(troop.Serial, purpose, targetSerial, false), Stopped(troop.Serial, to)));
        }

        private static void Send(MapSession session, ulong zoneId, TargetStateData target, MovingStateData moving)
        {
            if (target != null)
                session.SendModuleMessage((ushort)MapServerToClientOpCode.ZoneEntitySyncTargetState, new ZoneTargetState { ZoneId = zoneId, TargetStateData = target });
            session.SendModuleMessage((ushort)MapServerToClientOpCode.ZoneEntitySyncMovingState, new ZoneMovingState { ZoneId = zoneId, MovingState = moving });
        }

        private static TargetStateData Target(ulong serial, TargetPurpose purpose, ulong target, bool active)
        {
            return new TargetStateData { Serial = serial, Active = active, TargetId = target, Purpose = purpose, IsAttacking = active && purpose == TargetPurpose.Attack };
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

        public class ZoneEntry
        {
            [JsonProperty("zoneId")] public ulong ZoneId;
            [JsonProperty("stageId")] public uint StageId;
            /// <summary>The stage scene that the client loads for the zone.</summary>
            [JsonProperty("stageMapId")] public string StageMapId;
        }

        public class BattlefieldEntry
        {
            [JsonProperty("zoneId")] public ulong ZoneId;
            [JsonProperty("mySide")] public int MySide;
            [JsonProperty("running")] public bool Running = true;
            [JsonProperty("troops")] public List<MapHandlers.Troop> Troops = new List<MapHandlers.Troop>();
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
