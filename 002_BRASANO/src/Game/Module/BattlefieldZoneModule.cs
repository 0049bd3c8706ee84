/*
 * Keeps the client's view of one battlefield zone in step with the server. RegisterNetHandler
 * binds each zone opcode to a handler, and each handler reads its own protobuf message type from
 * the packet. The enter-zone snapshot clears the module's caches and rebuilds them, and later add,
 * update and remove messages patch them one entity at a time. Most handlers pass the decoded data
 * to the map through EventNote and to the lobby window through UISystem. Only units for which
 * IsMine reports true go into the own-unit dictionary, which decides which troop notifications are
 * sent and backs the query methods, so query answers reflect the last snapshot plus the updates
 * received since.
 */
using System;
using System.Collections.Generic;
using CommonUtility;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using BRASANO.Game.Map;
using Main.Game.Shared;
using Telveza.BaseServer.Net;
using MapServerToClientOpCode = Main.Game.Shared.OpCode.MapServerToClientOpCode;

namespace Game.Module
{

   

    /// <summary>
    /// 战场相关Zone逻辑模块
    /// 定义与服务端Zone的逻辑关系
    /// </summary>

    public class BattlefieldZoneModule : NetworkModule.NetworkModuleBase, IEntityQueryOperationExtension
    {
        #region 成员变量

        /// <summary>
        /// Set by both the start and the enter message. BF2C_RunZone ignores run-state messages
        /// whose zone id differs from this value.
        /// </summary>
        private ulong _zoneId;

        /// <summary>
        /// Own units keyed by serial. Filled from the enter snapshot and from troop add or update
        /// messages, and drained by entity removal. Membership here decides whether movement,
        /// target and attack messages raise lobby or module notifications.
        /// </summary>
        private Dictionary<ulong, IUnitInfo> _idToMyEntityDic = new Dictionary<ulong, IUnitInfo>();

        private List<TroopUnitInfo> _npcInfos = new List<TroopUnitInfo>();

        /// <summary>
        /// Zone NPCs in arrival order. The list is cleared on enter, and an updated NPC is removed
        /// and appended again, so the positions used by the index lookup can shift.
        /// </summary>
        private List<NpcUnitInfo> _zoneNpcInfos = new List<NpcUnitInfo>();

        /// <summary>
        /// Rallies whose guild id equals MySide, keyed by serial. An incoming rally with a serial
        /// already stored replaces the stored one.
        /// </summary>
        private Dictionary<ulong, RallyUnitInfo> _selfGuildRallys = new Dictionary<ulong, RallyUnitInfo>();

        /// <summary>
        /// One payload object is reused for every troop removal notification. It is refilled with
        /// the removed serial just before each Notify call.
        /// </summary>
        private UIFramework.UnitNotifyData _unitNotify = new UIFramework.UnitNotifyData();

        private CastleUnitInfo _myCastleInfo;

        /// <summary>
        /// Zone battle switch as last reported by the server. It is set from the enter snapshot and
        /// changed afterwards only by a run message that carries a different value.
        /// </summary>
        private bool _isRunning;

        /// <summary>
        /// Holds the side and the city and HQ lists. The handlers clear and refill these lists in
        /// place instead of replacing the object.
        /// </summary>
        private BattlefieldZoneData _zoneData = new BattlefieldZoneData();

        #endregion

        #region 属性

        public ulong ZoneId => _zoneId;

        public List<TroopUnitInfo> NpcInfos => _npcInfos;

        public List<NpcUnitInfo> ZoneNcpInfos => _zoneNpcInfos;

        /// <summary>
        /// Counts only entries whose Type is Troop, so own scouts stored in the same dictionary are
        /// left out. The whole dictionary is walked on every read.
        /// </summary>
        public int MyTroopCount
        {
            get
            {
                int ret = 0;
                foreach (var value in _idToMyEntityDic.Values)
                {
                    if (value.Type == UnitType.Troop)
                    {
                        ret++;
                    }
                }
                return ret;
            }
        }

        public bool IsRunning => _isRunning;

        public BattlefieldZoneData ZoneData => _zoneData;

        /// <summary>
        /// Rally ownership and IsSameSide compare guild ids directly against this value.
        /// </summary>
        public int MySide => _zoneData.MySide;

        #endregion

        #region 构造方法

        public BattlefieldZoneModule(ModuleManager module, NetSystem net) : base(module, net)
        {
        }

        #endregion

        #region 重写方法

        public override string GetModuleType()
        {
            return "BattlefieldZoneModule";
        }

        /// <summary>
        /// Only logs the failing opcode and error code; no cached state is changed.
        /// </summary>
        protected override void ProcessErrorCode(ushort opCode, int errorCode)
        {
            Debug.LogError(string.Format("EntityManagerModule Error: opCode={0}, errorCode = {1}",
                opCode, errorCode));
        }

        protected override void ReciveMoudleMainData(ushort opCode, Packet pack)
        {
        }

        protected override void ReciveMoudleSubData(ushort opCode, Packet pack, uint id)
        {
        }

        /// <summary>
        /// Binds each server opcode to one handler. Each handler is called with the raw packet and
        /// decodes its own message type from it.
        /// </summary>
        protected override void RegisterNetHandler()
        {
            RegisterMessageOPCode(MapServerToClientOpCode.BfzoenStart, BF2C_StartZone);

            RegisterMessageOPCode(MapServerToClientOpCode.BfzoneEnter, BF2C_EnterZone);

            RegisterMessageOPCode(MapServerToClientOpCode.BfzoneRun, BF2C_RunZone);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneAddTroop, BF2C_ZoneAddTroop);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneAddArmy, BF2C_ZoneAddArmy);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneTroopIdle, BF2C_ZoneTroopIdle);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneTroopMove, BF2C_ZoneTroopMove);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneTroopAttack, BF2C_ZoneTroopAttack);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneTroopReturn, BF2C_ZoneTroopReturn);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneSearchEntity, BF2C_ZoneSearchEntity);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntityAddOrUpdate, BF2C_ZoneEntityAddOrUpdate);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntityRemove, BF2C_ZoneEntityRemove);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySyncMovingState, BF2C_ZoneEntitySyncMovingState);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntityMovingProgress, BF2C_ZoneEntitySyncMovingProgress);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySyncTargetState, BF2C_ZoneEntitySyncTargetState);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySyncSoldierData, BF2C_ZoneEntitySyncSoldierData);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneBattleRoundDamage, BF2C_ZoneBattleRoundDamage);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneBattleSkillDamage, BF2C_ZoneBattleSkillDamage);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntityCastSkill, BF2C_ZoneEntityCastSkill);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySyncBuffState,BF2C_ZoneEntitySyncBuffStateData);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySwarmStateData, BF2C_ZoneEntitySyncSwarm);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntityUnderAttack, BF2C_ZoneEntityUnderAttackData);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySyncHolder, BF2C_EntitySyncHolderState);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySyncHelder, BF2C_EntitySyncHelderState);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySyncDefendTroopHero, BF2C_EntitySyncDefendTroopHero);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySyncTowerHp, BF2C_EntitySyncTowerHp);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySyncGuildData, BF2C_EntitySyncGuildData);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySyncSiegeTime, BF2C_EntitySyncSiegeTime);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneTimeChange, BF2C_ZoneTimeChange);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySyncRallyStatus, BF2C_EntitySyncRallyStatus);

            RegisterMessageOPCode(MapServerToClientOpCode.ZoneEntitySyncCityScoreSend, BF2C_EntitySyncCityScoreSend);
        }

        /// <summary>
        /// Records only the zone id; the caches are not touched until the enter snapshot arrives.
        /// </summary>
        private void BF2C_StartZone(Packet packet)
        {
            Debug.Log("BF2C_StartZone");
            var t = packet.ReadMessage<BZ2CStartZone>();
            _zoneId = t.ZoneId;
        }

        /// <summary>
        /// 进入Zone时的初始化数据
        /// </summary>
        /// <param name="packet"></param>
        private void BF2C_EnterZone(Packet packet)
        {
            // Rebuilds every cache from one full snapshot, then announces each unit to the map and
            // the lobby and finally reports the run state and the zone entry.
            Debug.Log("BF2C_EnterZone");
            BF2CEnterZone data = packet.ReadMessage<BF2CEnterZone>();
            _zoneId = data.ZoneId;
            _zoneData.SetData(data);
            // Own units, the troop list and rallies are cleared before the snapshot is replayed,
            // so entries from an earlier zone cannot survive re-entry.
            _idToMyEntityDic.Clear();
            _npcInfos.Clear();
            _selfGuildRallys.Clear();
            _isRunning = data.IsRunning;
            // The side is read after SetData, so the rally ownership test below uses the new
            // zone's side.
            int side = _zoneData.MySide;

            if (data.Troops != null && data.Troops.Count > 0)
            {
                foreach (var item in data.Troops)
                {
                    var info = UnitInfoFactory.GenerateTroopInfoByData(item);
                    // Dictionary.Add throws if the snapshot carries the same serial twice. Later
                    // troop updates use the indexer, which overwrites instead.
                    if (ModuleQueryAdapter.IsMine(item.PlayerId))
                    {
                        _idToMyEntityDic.Add(item.Serial, info);
                    }
                    // Every troop is sent to the map and its serial to the lobby, whether it is
                    // own or not; only own troops are cached.
                    EventNote.Invoke(CustomEvent.AddTroopToMap, info);
                    UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopAdd, item.Serial);
                }
            }
            // Cities and HQs are rebuilt from scratch. The city-update UI event fires once after
            // the loop, and only when the snapshot holds at least one city.
            _zoneData.CityInfos.Clear();
            if (data.Citys != null && data.Citys.Count > 0)
            {
                foreach (var item in data.Citys)
                {
                    var info = UnitInfoFactory.GenerateBattlefieldCityInfoByData(item);
                    _zoneData.CityInfos.Add(info);
                    EventNote.Invoke(CustomEvent.AddCityToMap, info);
                }
                // 发送事件刷新大地图据点数据
                UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.BattlefieldCityUpdate);
            }
            _zoneData.HQInfos.Clear();
            if (data.Hqs != null && data.Hqs.Count > 0)
            {
                foreach (var item in data.Hqs)
                {
                    var info = UnitInfoFactory.GenerateBattlefieldHQInfoByData(item);
                    _zoneData.HQInfos.Add(info);
                    EventNote.Invoke(CustomEvent.AddHqToMap, info);
                }
            }
            if (data.Rallys != null && data.Rallys.Count > 0)
            {
                foreach (var item in data.Rallys)
                {
                    var info = UnitInfoFactory.GenerateRallyInfoByData(item);
                    // A rally is kept as the player's own only when its guild id equals the side
                    // number. For example, with side 3 a rally with guild id 3 is stored and sent
                    // to the lobby, while one with guild id 5 is only added to the map.
                    if (side == (long)item.GuildId)
                    {
                        _selfGuildRallys[item.Serial] = info;
                        UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyRallyAdd, item.Serial);
                    }
                    EventNote.Invoke(CustomEvent.AddRallyToMap, info);
                }
            }

            // NPCs are cleared even when the snapshot holds none, so an empty Npcs list leaves the
            // zone without NPCs.
            _zoneNpcInfos.Clear();
            if (data.Npcs != null && data.Npcs.Count > 0)
            {
                foreach (var item in data.Npcs)
                {
                    var info = UnitInfoFactory.GenerateNpcInfoByData(item);
                    _zoneNpcInfos.Add(info);
                    EventNote.Invoke(CustomEvent.AddNpcToMap, info);
                }
            }

            // 发送战斗开关状态
            EventNote.Invoke(CustomEvent.ZoneRunStatus, _isRunning);

            // 刷新战场城堡位置
            if (_zoneData.TryGetSelfHQInfo(out var hqUnitInfo))
            {
                // The castle position event is sent only when TryGetSelfHQInfo finds an HQ in the
                // freshly loaded zone data.
                UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.BattlefieldUpdateCastlePosition, hqUnitInfo.Position);
            }

            // 发送UI进入战场事件
            UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.BattlefieldZoneEnter);

        }

        private void BF2C_RunZone(Packet packet)
        {
            var data = packet.ReadMessage<BZ2CRunZone>();
            if(data != null)
            {
                // Acts only on a change for the current zone. With _isRunning false, a message
                // with IsRun true updates every city and raises ZoneRunStatus once; a second
                // identical message does nothing.
                if(data.ZoneId == ZoneId && data.IsRun != _isRunning)
                {
                    _isRunning = data.IsRun;
                    //刷新城池相关状态
                    for(int i=0;i<_zoneData.CityInfos.Count;i++)
                    {
                        // Each city receives the new flag before listeners are told, so they read
                        // updated city state.
                        _zoneData.CityInfos[i].UpdateIsRunning(_isRunning);
                    }
                    //发送战斗开关状态
                    EventNote.Invoke(CustomEvent.ZoneRunStatus, _isRunning);
                }
            }
        }

        private void BF2C_ZoneAddTroop(Packet packet)
        {
            Debug.Log("BF2C_ZoneAddTroop");
        }

        private void BF2C_ZoneAddArmy(Packet obj)
        {
            Debug.Log("BF2C_ZoneAddArmy");
        }

        private void BF2C_ZoneTroopIdle(Packet obj)
        {
            Debug.Log("BF2C_ZoneTroopIdle");
        }

        private void BF2C_ZoneTroopMove(Packet obj)
        {
            Debug.Log("BF2C_ZoneTroopMove");
        }

        private void BF2C_ZoneTroopAttack(Packet obj)
        {
            Debug.Log("BF2C_ZoneTroopAttack");
        }

        private void BF2C_ZoneTroopReturn(Packet obj)
        {
            Debug.Log("BF2C_ZoneTroopReturn");
        }

        private void BF2C_ZoneSearchEntity(Packet obj)
        {
            // Closes the probe window and centres the scene on the found entity. The server's
            // PositionY becomes the world z coordinate, and the height is fixed at 0.
            var t = obj.ReadMessage<BZ2CZoneSearchEntity>();
            var info = t.SearchEntity;

            UIFramework.UISystem.CloseUI("WndForm_MapProbe");
            UIFramework.UISystem.LookAtAndTapSelectUnitOnNowScene(info.Serial, new UnityEngine.Vector3(info.PositionX, 0, info.PositionY));
        }

        #region EntityAdd

        private void BF2C_ZoneEntityAddOrUpdate(Packet packet)
        {
            Debug.Log("BF2C_ZoneEntityAdd");
            // One message can carry several entity kinds. Each non-null part is handled in turn,
            // in the order castle, troop, NPC, city, rally.
            var data = packet.ReadMessage<BF2CZoneEntityAddOrUpdate>().EntityAdd;
            if (data.Castle != null)
            {
                OnReceiveCastleAddOrUpdate(data.Castle);
            }
            if (data.Troop != null)
            {
                OnReceiveTroopAddOrUpdate(data.Troop);
            }
            if (data.Npc != null)
            {
                OnReceiveNpcAddOrUpdate(data.Npc);
            }
            if (data.City != null)
            {
                OnReceiveCityAdd(data.City);
            }
            if (data.Rally != null)
            {
                OnReceiveRallyAdd(data.Rally);
            }
        }

        /// <summary>
        /// 接收城堡数据
        /// </summary>
        /// <param name="data"></param>
        private void OnReceiveCastleAddOrUpdate(HQDataToClient data)
        {
            // Replaces any HQ with the same serial by removing the old entry and appending the new
            // one, so an updated HQ moves to the end of HQInfos.
            var info = UnitInfoFactory.GenerateBattlefieldHQInfoByData(data);
            //先删除，再添加
            var temp = _zoneData.HQInfos.Find(hq => hq.Id == data.Serial);
            if (temp != null)
            {
                _zoneData.HQInfos.Remove(temp);
            }
            _zoneData.HQInfos.Add(info);
            // The map event is raised on every call, for a new HQ as well as an updated one.
            EventNote.Invoke(CustomEvent.AddHqToMap, info);
        }

        /// <summary>
        /// 接收部队数据
        /// </summary>
        /// <param name="data"></param>
        private void OnReceiveTroopAddOrUpdate(TroopDataToClient data)
        {
            var info = UnitInfoFactory.GenerateTroopInfoByData(data);
            // Only own troops are cached. The indexer adds or overwrites, so a repeated serial
            // replaces the stored info.
            if (ModuleQueryAdapter.IsMine(data.PlayerId))
            {
                _idToMyEntityDic[data.Serial] = info;
            }
            // 增加地图显示
            EventNote.Invoke(CustomEvent.AddTroopToMap, info);
            // Map, module and lobby notifications go out for every troop, own or not; the module
            // event carries no payload.
            Notify((ushort)Main_ModuleNotifyEvent.TroopAdd, null);
            UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopAdd, data.Serial);
        }

        /// <summary>
        /// 接收NPC数据
        /// </summary>
        /// <param name="data"></param>
        private void OnReceiveNpcAddOrUpdate(NpcDataToClient data)
        {
            // Only the first NPC with this serial is removed before the new info is appended. For
            // a list [A,B,C], an update of A gives [B,C,A], which shifts the indexes seen by
            // TryGetNpcUnitInfo(int).
            var temp = _zoneNpcInfos.Find(npc => npc.Id == data.Serial);
            if(temp != null)
            {
                _zoneNpcInfos.Remove(temp);
            }
            var info = UnitInfoFactory.GenerateNpcInfoByData(data);
            _zoneNpcInfos.Add(info);

            // 增加地图显示
            EventNote.Invoke(CustomEvent.AddNpcToMap, info);
        }
        /// <summary>
        /// 接收城池数据
        /// </summary>
        /// <param name="data"></param>
        private void OnReceiveCityAdd(BattlefieldCityDataToClient data)
        {
            // Same remove-then-append rule as for HQs. The lobby city refresh follows every city
            // message, not only new ones.
            var info = UnitInfoFactory.GenerateBattlefieldCityInfoByData(data);
            //先删除，再添加
            var temp = _zoneData.CityInfos.Find(city => city.Id == data.Serial);
            if (temp != null)
            {
                _zoneData.CityInfos.Remove(temp);
            }
            _zoneData.CityInfos.Add(info);
            EventNote.Invoke(CustomEvent.AddCityToMap, info);
            // 发送事件刷新大地图据点数据
            UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.BattlefieldCityUpdate);
        }
        /// <summary>
        /// 接收集结数据
        /// </summary>
        /// <param name="data"></param>
        private void OnReceiveRallyAdd(RallyDataToClient data)
        {
            var info = UnitInfoFactory.GenerateRallyInfoByData(data);
            // Tests the guild id of the built info, whereas the enter snapshot tests the raw
            // message's guild id.
            if (_zoneData.MySide == (long)info.GuildId)
            {
                _selfGuildRallys[data.Serial] = info;
                UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyRallyAdd, data.Serial);
            }
            // 增加地图显示
            EventNote.Invoke(CustomEvent.AddRallyToMap, info);
        }

        #endregion

        private void BF2C_ZoneEntityRemove(Packet packet)
        {
            Debug.Log("BF2C_ZoneEntityRemove");
            // The map is told to remove every serial, together with the server's reason.
            var data = packet.ReadMessage<BZ2CZoneEntityRemove>().EntitRemove;
   
            // 通知Map移除
            EventNote.Invoke(CustomEvent.RemoveFromMap, data.Serial, data.Reason);

            if (_idToMyEntityDic.TryGetValue(data.Serial, out var temp))
            {
                // Module notifications and the lobby event follow only for own troops or scouts.
                // Own units of other types stay in the dictionary.
                if (temp.Type == UnitType.Troop || temp.Type == UnitType.Scout )
                {
                    _idToMyEntityDic.Remove(data.Serial);
                    // The shared payload is filled before Notify so listeners read the removed
                    // serial. TroopUpdateCount follows after the entry is gone, so recounts
                    // already exclude it.
                    _unitNotify.Update(data.Serial);
                    Notify((ushort)Main_ModuleNotifyEvent.TroopRemove, _unitNotify);
                    Notify((ushort)Main_ModuleNotifyEvent.TroopUpdateCount, null);
                    UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopRemove, data.Serial);
                }
            }
        }

        private void BF2C_ZoneEntitySyncMovingState(Packet packet)
        {
            Debug.Log("BF2C_ZoneEntitySyncMovingState");
            var data = packet.ReadMessage<ZoneMovingState>().MovingState;
            // The map gets every moving state; the lobby status update is sent only when the
            // serial is own.
            EventNote.Invoke(CustomEvent.SyncEntityMovingState, data);
            NotifyUpdateTroopStatus(data.Serial);
        }

        private void BF2C_ZoneEntitySyncMovingProgress(Packet packet)
        {
            Debug.Log("BF2C_ZoneEntitySyncMovingProgress");
            var data = packet.ReadMessage<ZoneMovingProgress>().MovingProgress;
            // Progress goes only to the map listeners, with no ownership test.
            EventNote.Invoke(CustomEvent.SyncEntityMovingProgress, data);
        }

        private void BF2C_ZoneEntitySyncTargetState(Packet packet)
        {
            Debug.Log("BF2C_ZoneEntitySyncTargetState");
            var data = packet.ReadMessage<ZoneTargetState>().TargetStateData;
            EventNote.Invoke(CustomEvent.SyncEntityTargetState, data);
            // Target state raises the lobby status update and the TroopUpdateTargerState module
            // event, both only for own serials.
            NotifyUpdateTroopStatus(data.Serial);
            NotifyUpdateTroopByEvent(data.Serial,Main_ModuleNotifyEvent.TroopUpdateTargerState);
        }

        private void BF2C_ZoneEntitySyncSoldierData(Packet packet)
        {
            Debug.Log("BF2C_ZoneEntitySyncSoldierData");
            var data = packet.ReadMessage<ZoneSoldierData>().SoldierData;
            EventNote.Invoke(CustomEvent.SyncEntitySoldierData, data);
            // TroopSoldierCountUpdate fires for any entity, own or not, and carries no payload.
            Notify((ushort)Main_ModuleNotifyEvent.TroopSoldierCountUpdate, null);
        }
        /// <summary>
        /// 战斗回合伤害
        /// </summary>
        /// <param name="packet"></param>
        private void BF2C_ZoneBattleRoundDamage(Packet packet)
        {
            Debug.Log("BF2C_ZoneBattleRoundDamage");
            var data = packet.ReadMessage<BZ2CZoneBattleRoundDamage>().RoundDamage;

            // Round damage is passed to the map listeners unchanged; no cache here is touched.
            EventNote.Invoke(CustomEvent.SyncBattleRoundDamage, data);
        }

        private void BF2C_ZoneBattleSkillDamage(Packet packet)
        {
            Debug.Log("BF2C_ZoneBattleSkillDamage");
            var data = packet.ReadMessage<BZ2CZoneBattleSkillDamage>().SkillDamage;

            // Skill damage, like round damage, only goes to the map listeners.
            EventNote.Invoke(CustomEvent.SyncBattleSkillDamage, data);
        }
       
        private void BF2C_ZoneEntityCastSkill(Packet packet)
        {
            Debug.Log("BF2C_ZoneEntityCastSkill");
            var data = packet.ReadMessage<BZ2CZoneEntityCastSkill>().CastSkill;
            // Skill casts are forwarded to the map listeners as read.
            EventNote.Invoke(CustomEvent.SyncEntityCastSkill, data);
        }

        /// <summary>
        /// BuffState
        /// </summary>
        /// <param name="packet"></param>
        private void BF2C_ZoneEntitySyncBuffStateData(Packet packet)
        {
            Debug.Log("BF2C_ZoneEntitySyncBuffStateData");
            var data = packet.ReadMessage<AllBuffStateData>();
            // The map always receives the buff state.
            EventNote.Invoke(CustomEvent.SyncEntityBuffState, data);
            if (_idToMyEntityDic.TryGetValue(data.Serial, out var unitInfo))
            {
                // The cached info is updated only when the serial is own and the stored info is a
                // TroopUnitInfo.
                if (unitInfo is TroopUnitInfo info)
                {
                    info.UpdateAllBuffState(data);
                }
            }
        }
        /// <summary>
        /// 聚集状态
        /// </summary>
        /// <param name="packet"></param>
        private void BF2C_ZoneEntitySyncSwarm(Packet packet)
        {
            var data = packet.ReadMessage<M2CEntitySwarm>();
            // Swarm state is forwarded whole, with no ownership test.
            EventNote.Invoke(CustomEvent.SyncEntitySwarm, data);
        }
        /// <summary>
        /// 被攻击状态
        /// </summary>
        /// <param name="packet"></param>
        private void BF2C_ZoneEntityUnderAttackData(Packet packet)
        {
            var data = packet.ReadMessage<UnderAttackData>();
            EventNote.Invoke(CustomEvent.SyncEntityUnderAttack, data);
            // The map gets every under-attack message; the module event fires only for own
            // serials.
            NotifyUpdateTroopByEvent(data.Serial,Main_ModuleNotifyEvent.TroopUpdateUnderAttack);
        }

        private void BF2C_EntitySyncHolderState(Packet packet)
        {
            var data = packet.ReadMessage<HolderStateData>();
            // Holder, helper, defender hero and tower messages are forwarded to the map unchanged
            // and leave this module's caches alone.
            EventNote.Invoke(CustomEvent.SyncBfHolder, data);
        }
        private void BF2C_EntitySyncHelderState(Packet packet)
        {
            var data = packet.ReadMessage<HelderStateData>();
            EventNote.Invoke(CustomEvent.SyncBfHelder, data);
        }
        private void BF2C_EntitySyncDefendTroopHero(Packet packet)
        {
            var data = packet.ReadMessage<DefendTroopHeroData>();
            EventNote.Invoke(CustomEvent.SyncBfDefendTroopHero, data);
        }
        private void BF2C_EntitySyncTowerHp(Packet packet)
        {
            var data = packet.ReadMessage<TowerHpData>();
            EventNote.Invoke(CustomEvent.SyncBfTower, data);
        }
        private void BF2C_EntitySyncGuildData(Packet packet)
        {
            var data = packet.ReadMessage<SyncGuildData>();
            // A null message ends the handler before either event. Otherwise the emblem event and
            // the lobby city refresh both go out.
            if(data == null)
            {
                return;
            }
            EventNote.Invoke(CustomEvent.SyncSelfGuildEmblem, data);
            // 发送事件刷新大地图据点数据
            UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.BattlefieldCityUpdate);
            
        }

        private void BF2C_EntitySyncSiegeTime(Packet packet)
        {
            var data = packet.ReadMessage<SyncBattlefieldCityProtectTime>();
            // A null message is dropped; any other is forwarded as read.
            if (data == null)
            {
                return;
            }
            EventNote.Invoke(CustomEvent.SyncSelfCityProtectTime, data);
        }


        /// <summary>
        /// 城池分数
        /// </summary>
        /// <param name="packet"></param>
        private void BF2C_EntitySyncCityScoreSend(Packet packet)
        {
            var data = packet.ReadMessage<SyncCityScoreSended>();
            // The city score message is handed to listeners exactly as read.
            EventNote.Invoke(CustomEvent.SyncSelfCityScore,data);
        }

        private void BF2C_EntitySyncCityFirstOccupied(Packet packet)
        {
            var data = packet.ReadMessage<M2CEntityCityFirstOccupied>();
            if (data == null)
            {
                return;
            }
            EventNote.Invoke(CustomEvent.SyncCityFirstOccupied, data);
        }

        private void BF2C_ZoneTimeChange(Packet packet)
        {
            packet.ReadMessage<BF2CZoneTimeChange>();
        }
        /// <summary>
        /// 更新集结视野
        /// </summary>
        /// <param name="packet"></param>
        private void BF2C_EntitySyncRallyStatus(Packet packet)
        {
            var data = packet.ReadMessage<RallyStatusData>();
            // Rally status goes only to the map listeners; _selfGuildRallys is not changed here.
            EventNote.Invoke(CustomEvent.SyncBfRallyStatus, data);
        }
        #endregion

        #region 逻辑方法

        private void NotifyUpdateTroopStatus(ulong serial)
        {
            // Sends the lobby status update only for serials in the own-unit dictionary; other
            // entities are ignored.
            if (!_idToMyEntityDic.TryGetValue(serial, out _))
            {
                return;
            }
            UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbyTroopStatusUpdate,serial);
        }

        private void NotifyUpdateTroopByEvent(ulong serial, Main_ModuleNotifyEvent notifyEvent)
        {
            // Raises the given module event with no payload, and only for own serials; the serial
            // itself is not passed to Notify.
            if (!_idToMyEntityDic.ContainsKey(serial))
            {
                return;
            }
            Notify((ushort)notifyEvent, null);
        }
        #endregion

        #region IEntityQueryOperationExtension

        public bool TryGetMyTroopUnitInfo(ulong serial, out TroopUnitInfo data)
        {
            // Returns false both when the serial is unknown and when it belongs to an own unit
            // that is not a TroopUnitInfo, because the as cast then gives null.
            _idToMyEntityDic.TryGetValue(serial, out var temp);
            data = temp as TroopUnitInfo;
            return data != null;
        }

        /// <summary>
        /// Builds a new list on each call by type test, whereas MyTroopCount and
        /// GetMyAllTroopSerial filter on the Type field.
        /// </summary>
        public List<TroopUnitInfo> GetMyAllTroopInfo()
        {
            var ret = new List<TroopUnitInfo>();
            foreach (var temp in _idToMyEntityDic.Values)
            {
                if (temp is TroopUnitInfo info)
                {
                    ret.Add(info);
                }
            }
            return ret;
        }

        /// <summary>
        /// Appends to the caller's list without clearing it, so passing the same list twice
        /// duplicates serials.
        /// </summary>
        public void GetMyAllTroopSerial(List<ulong> myAllTroops)
        {
            foreach (var item in _idToMyEntityDic.Keys)
            {
                if(_idToMyEntityDic[item].Type == UnitType.Troop)
                {
                    myAllTroops.Add(item);
                }
            }
        }

        public bool TryGetMyScoutUnitInfo(ulong serial, out ScoutUnitInfo data)
        {
            data = null;
            return false;
        }

        public void GetMyAllScoutSerial(List<ulong> myAllScouts)
        {
        }

        /// <summary>
        /// Returns false when no castle info is held, otherwise the castle's attacking flag.
        /// </summary>
        public bool IsMyCastleAttacking()
        {
            if (_myCastleInfo == null)
            {
                return false;
            }
            return _myCastleInfo.IsAttacking;
        }

        public bool TryGetMyCastleUnitInfo( out CastleUnitInfo data)
        {
            data = _myCastleInfo;
            return data != null;
        }

        /// <summary>
        /// Reads the HQ from the zone data rather than _myCastleInfo. When none is found, position
        /// is set to Vector3.zero and false is returned.
        /// </summary>
        public bool TryGetMyCastleUnitPosition(out UnityEngine.Vector3 position)
        {
            if (_zoneData == null || !_zoneData.TryGetSelfHQInfo(out var unitInfo))
            {
                position = UnityEngine.Vector3.zero;
                return false;
            }
            position = unitInfo.Position;
            return true;
        }

        /// <summary>
        /// index must not be negative. An index at or past Count gives null and false, and indexes
        /// follow the current list order, which NPC updates change.
        /// </summary>
        public bool TryGetNpcUnitInfo(int index, out NpcUnitInfo data)
        {
            data = _zoneNpcInfos.Count > index ? _zoneNpcInfos[index]:null;
            return data != null;
        }

        /// <summary>
        /// Asks UnitInfoSystem rather than this module's caches, so the lookup is not limited to
        /// own or zone-cached units.
        /// </summary>
        public bool TryGetUnitInfoById(ulong id, out UnitInfoBase info)
        {
            info = UnitInfoSystem.GetUnitInfoById(id);
            return info != null;
        }

        /// <summary>
        /// Returns the first NPC whose Id equals serial, or null and false when there is none.
        /// </summary>
        public bool TryGetNpcUnitInfo(ulong serial, out NpcUnitInfo data)
        {
            data = _zoneNpcInfos.Find(a => a.Id.Equals(serial));
            return data != null;
        }

        /// <summary>
        /// True when the guild id equals MySide; for example, MySide 2 with zoneGuildId 2 gives
        /// true, and 4 gives false.
        /// </summary>
        public bool IsSameSide(int zoneGuildId)
        {
            return MySide == zoneGuildId;
        }
        #endregion
    }
}
