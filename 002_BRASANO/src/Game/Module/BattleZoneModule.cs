/*
 * Client-side network module for one battle zone: it sends start, add-troop and add-army requests
 * to the map server and handles the zone messages the server pushes back. It keeps the zone id,
 * the local player's castle, the player's troops and the zone NPCs. An enter-zone snapshot resets
 * this state, and entity add/update/remove messages then maintain it. Most sync messages are only
 * forwarded as EventNote events. Troop-related ones also look the troop up by serial, then route a
 * UI event to the lobby or quest-battle window or raise a module notification. Outgoing add
 * requests carry whatever zone id the last start or successful join reply stored, which is zero
 * before either arrives.
 */
using System.Collections.Generic;
using Game.Protobuf.Types;
using Game.Protobuf.Entity;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;
using Main;
using BRASANO.Game.Map;
using UIFramework;
using MainScript.UIFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using CommonUtility;

namespace Game.Module
{
	/// <summary>
	/// zone
	/// </summary>
	public class BattleZoneModule : NetworkModule.NetworkModuleBase, IEntityQueryOperationExtension
	{
        #region data
		/// <summary>
		/// Written by the start reply and by a join reply with result 0. Run messages are compared
		/// against it, and both add requests stamp it.
		/// </summary>
		private ulong _zoneId;
		/// <summary>
		/// Null until an entity add/update carries a castle whose owner IsMine. Entering a zone
		/// does not clear it.
		/// </summary>
		private CastleUnitInfo _myCastleInfo;
		/// <summary>
		/// Reset to false on enter, then set only by run messages for this zone. While true,
		/// removing a quest-stage troop keeps it in the list.
		/// </summary>
		private bool _isRunning;
		public ulong ZoneId { get { return _zoneId; } }
		public bool IsRunning { get { return _isRunning; } }
		/// <summary>
		/// Holds at most one entry per serial, because add/update removes any entry with the same
		/// Id before adding the new one.
		/// </summary>
		private readonly List<TroopUnitInfo> _myTroopInfos = new List<TroopUnitInfo>();
		private readonly List<TroopUnitInfo> _npcInfos = new List<TroopUnitInfo>();
		/// <summary>
		/// Filled only by entity add/update messages, using the same replace-by-serial rule as the
		/// troop list.
		/// </summary>
		private readonly List<NpcUnitInfo> _zoneNpcInfos = new List<NpcUnitInfo>();
		/// <summary>
		/// The same instance is passed with every TroopRemoved notification and is refilled with
		/// each new serial, so a listener that keeps it will see later values.
		/// </summary>
		private readonly UnitNotifyData _unitNotify = new UnitNotifyData();


		public BattleZoneModule(ModuleManager module, NetSystem net) : base(module, net)
		{
		}

		/// <summary>
		/// Returns the live list rather than a copy, so any caller that mutates it changes this
		/// module's state.
		/// </summary>
		public List<TroopUnitInfo> MyTroopInfos { get { return _myTroopInfos; } }

		public List<TroopUnitInfo> NpcInfos { get { return _npcInfos; } }

		public List<NpcUnitInfo> ZoneNcpInfos { get { return _zoneNpcInfos; } }

		public override string GetModuleType()
		{
			return "BattleZoneModule";
		}
		#endregion

		#region sender

		#region start battle
		public void StartZone()
		{
			var req = new Game.Protobuf.Types.C2BZStartZone();
			NetSystem.Send(MapServerOpCode.C2BZStartZone, req);
		}
		#endregion
		#region my troop
		/// <summary>
		/// The Vector2 y becomes TargetY. The search handler maps the server's PositionY to world
		/// z, so pos holds map x/z rather than world x/y.
		/// </summary>
		public void SendAddTroop(IList<uint> heroIds, uint soldiderCount, Vector2 pos)
		{
			var req = new Game.Protobuf.Types.C2BZZoneAddTroop();
			req.HeroIDs.AddRange(heroIds);
			req.SoldierCount = soldiderCount;
			req.TargetX = pos.x;
			req.TargetY = pos.y;
			req.ZoneId = _zoneId;
			NetSystem.Send(MapServerOpCode.C2BZZoneAddTroop, req);
		}
		#endregion
		#region my army
		public void SendAddArmy(uint armyId, Vector2 pos)
		{
			var req = new Game.Protobuf.Types.C2BZZoneAddArmy();
			req.ArmyId = armyId;
			req.ZoneId = _zoneId;
			req.TargetX = pos.x;
			req.TargetY = pos.y;
			NetSystem.Send(MapServerOpCode.C2BZZoneAddArmy, req);
		}
		#endregion
        #endregion

        #region helper
        /// <summary>
        /// Appends without clearing: a list already holding one serial ends with three after this
        /// runs with two troops.
        /// </summary>
        public void GetMyAllTroopSerial(List<ulong> myAllTroops)
		{
			foreach(var info in _myTroopInfos)
			{
				myAllTroops.Add(info.Id);
			}

		}

		/// <summary>
		/// Does nothing; the caller's list is left unchanged.
		/// </summary>
		public void GetMyAllScoutSerial(List<ulong> myAllScouts)
		{

		}

		/// <summary>
		/// Linear search by Id. Sets data to null and returns false when no troop matches.
		/// </summary>
		public bool TryGetMyTroopUnitInfo(ulong serial, out TroopUnitInfo data)
		{
			var unitInfo = _myTroopInfos.Find(a => a.Id.Equals(serial));
			data = unitInfo;
			return data != null;
		}

		/// <summary>
		/// Always reports no scout, with data set to null.
		/// </summary>
		public bool TryGetMyScoutUnitInfo(ulong serial, out ScoutUnitInfo data)
		{
			data = null;
			return false;
		}

		public bool IsMyCastleAttacking()
		{
			if (_myCastleInfo == null)
				return false;
			return _myCastleInfo.IsAttacking;
		}

		//get my castle unit info
		public bool TryGetMyCastleUnitInfo(out CastleUnitInfo data)
		{
			data = _myCastleInfo;
			return data != null;
		}

		public bool TryGetMyCastleUnitPosition(out Vector3 position)
		{
			if (_myCastleInfo == null)
			{
				position = Vector3.zero;
				return false;
			}
			else
			{
				position = _myCastleInfo.Position;
				return true;
			}
		}

		[IFix.Core.IDTag(0)]
		public bool TryGetNpcUnitInfo(int index, out NpcUnitInfo data)
		{
			// An index at or past Count yields null and false. A negative index passes the Count
			// test (3 > -1) and reaches the list indexer, which throws
			// ArgumentOutOfRangeException.
			data = _zoneNpcInfos.Count > index ? _zoneNpcInfos[index] : null;
			return data != null;
		}

		public bool TryGetUnitInfoById(ulong id ,out UnitInfoBase info)
		{
			// Delegates to UnitInfoSystem, so this can find units that are in none of this
			// module's lists.
			info = UnitInfoSystem.GetUnitInfoById(id);
			return info != null;
		}

		[IFix.Core.IDTag(1)]
		public bool TryGetNpcUnitInfo(ulong serial, out NpcUnitInfo data)
		{
			// Looks up by serial, unlike the index overload above. Gives null and false when no
			// NPC matches.
			data = _zoneNpcInfos.Find(a => a.Id.Equals(serial));
			return data != null;
		}
		#endregion

		#region net handle
		/// <summary>
		/// Server error codes for this module are ignored.
		/// </summary>
		protected override void ProcessErrorCode(ushort opCode, int errorCode)
		{
		}

		protected override void ReciveMoudleMainData(ushort opCode, Packet pack)
		{
		}

		protected override void ReciveMoudleSubData(ushort opCode, Packet pack, uint id)
		{
		}

		#region register 
		/// <summary>
		/// Maps each server-to-client zone opcode to its handler. A message whose opcode is not
		/// listed here reaches none of this module's handlers.
		/// </summary>
		protected override void RegisterNetHandler()
		{
			//start
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CStartZone, BZ2C_StartZone);
			//join
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CJoinZone, BZ2C_JoinZone);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CEnterZone, BZ2C_EnterZone);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CRunZone, BZ2C_RunZone);
			//my add
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneAddTroop, BZ2C_ZoneAddTroop);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneAddArmy, BZ2C_ZoneAddArmy);
			//my troop
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneTroopIdle, BZ2C_ZoneTroopIdle);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneTroopMove, BZ2C_ZoneTroopMove);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneTroopAttack, BZ2C_ZoneTroopAttack);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneTroopReturn, BZ2C_ZoneTroopReturn);

			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneSearchEntity, BZ2C_ZoneSearchEntity);

			//all entity sync
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneEntityAddOrUpdate, BZ2C_ZoneEntityAddOrUpdate);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneEntityRemove, BZ2C_ZoneEntityRemove);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneEntitySyncMovingState, BZ2C_ZoneEntitySyncMovingState);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneEntitySyncMovingProgress, BZ2C_ZoneEntitySyncMovingProgress);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneEntitySyncTargetState, BZ2C_ZoneEntitySyncTargetState);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneEntitySyncSoldierData, BZ2C_ZoneEntitySyncSoldierData);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneBattleRoundDamage, BZ2C_ZoneBattleRoundDamage);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneBattleSkillDamage, BZ2C_ZoneBattleSkillDamage);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneEntityCastSkill, BZ2C_ZoneEntityCastSkill);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneEntitySyncBuffStateData, BZ2C_ZoneEntitySyncBuffStateData);
            RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneEntitySyncSwarm, BZ2C_ZoneEntitySyncSwarm);
			RegisterMessageOPCode(MapServerToClientOpCode.BZ2CZoneEntityUnderAttackData, BZ2C_ZoneEntityUnderAttackData);
		}
		#endregion 

		#region zone battle
		private void BZ2C_StartZone(Packet packet)
		{
			CommonUtility.Debug.Log("BZ2C_StartZone");
			var req = packet.ReadMessage<BZ2CStartZone>();
			// Stored unconditionally; no result code is checked here.
			_zoneId = req.ZoneId;
		}

		private void BZ2C_JoinZone(Packet packet)
		{
			var res = packet.ReadMessage<BZ2CJoinZone>();;
			CommonUtility.Debug.Log($"BZ2C_JoinZone: { res.Result}");
			// Any nonzero result leaves the previously stored zone id in place.
			if(res.Result == 0)
            {
				_zoneId = res.ZoneId;
            }
		}

		private void BZ2C_EnterZone(Packet packet)
		{
			CommonUtility.Debug.Log("BZ2C_EnterZone");
			var res = packet.ReadMessage<BZ2CEnterZone>();
			// All lists and the running flag are cleared before the snapshot is applied, so it
			// replaces the previous zone's troops and NPCs. The castle is kept.
			_myTroopInfos.Clear();
			_npcInfos.Clear();
			_zoneNpcInfos.Clear();
			_isRunning = false;
			if (res.Troops != null && res.Troops.Count > 0)
			{
				foreach (var troopData in res.Troops)
				{
					var info = UnitInfoFactory.GenerateTroopInfoByData(troopData);
					_myTroopInfos.Add(info);
					// lobby thing
					EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_ADD_OR_UPDATE_TROOP, info);
				}
			}
			// Snapshot NPCs are only announced through the event and are not added to the NPC
			// list.
			if (res.Npcs != null && res.Npcs.Count > 0)
			{
				foreach (var npcData in res.Npcs)
				{
					var info = UnitInfoFactory.GenerateNpcInfoByData(npcData);
					EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_ADD_OR_UPDATE_NPC, info);
				}
			}
		}

		private void BZ2C_RunZone(Packet packet)
		{
			var res = packet.ReadMessage<BZ2CRunZone>();;
			// Messages for another zone are dropped: with zone 5 stored, a message for zone 6
			// changes nothing.
			if (res.ZoneId == ZoneId)
			{
				_isRunning = res.IsRun;
				EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_RUN, res.IsRun);
			}
		}
		#endregion
		#region my
		//my troop
		private void BZ2C_ZoneAddTroop(Packet packet)
		{
			// Only logged. Troops and armies enter the troop list through the snapshot or entity
			// add/update messages.
			CommonUtility.Debug.Log("BZ2C_ZoneAddTroop");
		}

		private void BZ2C_ZoneAddArmy(Packet obj)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneAddArmy");
		}

		private void BZ2C_ZoneTroopIdle(Packet obj)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneTroopIdle");

		}

		private void BZ2C_ZoneTroopMove(Packet obj)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneTroopMove");

		}

		private void BZ2C_ZoneTroopAttack(Packet obj)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneTroopAttack");

		}

		private void BZ2C_ZoneTroopReturn(Packet obj)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneTroopReturn");

		}

		private void BZ2C_ZoneSearchEntity(Packet obj)
		{
			// Closes the probe window, then focuses and selects the unit. Server X/Y become world
			// x/z with height zero.
			var msg = obj.ReadMessage<BZ2CZoneSearchEntity>();
			var data = msg.SearchEntity;
			UISystem.CloseUI("WndForm_MapProbe");
			UISystem.LookAtAndTapSelectUnitOnNowScene(data.Serial, new Vector3(data.PositionX, 0, data.PositionY));
		}

		private void OnReceiveCastleAddOrUpdate(CastleDataToClient data)
		{
			var info = UnitInfoFactory.GenerateCastleInfoByData(data);
			// Castles owned by other players produce an info object but are neither stored nor
			// announced.
			if (data.PlayerId.IsMine())
			{
				_myCastleInfo = info;
				EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_ADD_OR_UPDATE_CASTLE, _myCastleInfo);
			}
		}

		private void OnReceiveTroopAddOrUpdate(TroopDataToClient data)
		{
			// remove old
			var oldInfo = _myTroopInfos.Find(troop => troop.Id == data.Serial);
			if ( oldInfo != null)
				_myTroopInfos.Remove(oldInfo);
			var info = UnitInfoFactory.GenerateTroopInfoByData(data);
			_myTroopInfos.Add(info);
			// The lobby event comes first, then the TroopChange module notification, then the
			// lobby window event.
			EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_ADD_OR_UPDATE_TROOP, info);
			Notify((int)Main_ModuleNotifyEvent.TroopChange, null);
			UISystem.SendUIEvent("WndForm_Lobby", UIEventID.LobbyTroopAdd, data.Serial);
		}

		private void OnReceiveNpcAddOrUpdate(NpcDataToClient data)
		{
			// remove old
			var oldInfo = _zoneNpcInfos.Find(npc => npc.Id == data.Serial);
			if (oldInfo != null)
				_zoneNpcInfos.Remove(oldInfo);
			var info = UnitInfoFactory.GenerateNpcInfoByData(data);
			_zoneNpcInfos.Add(info);
			// lobby event
			EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_ADD_OR_UPDATE_NPC, info);
		}
		#endregion 
		#region all entity
		private void BZ2C_ZoneEntityAddOrUpdate(Packet packet)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneEntityAdd");
			var data = packet.ReadMessage<BZ2CZoneEntityAddOrUpdate>();;
			var entityAdd = data.EntityAdd;
			// One message can carry several entity kinds. Each non-null one is handled, in castle,
			// troop, NPC order.
			if (entityAdd.Castle != null)
			{
				OnReceiveCastleAddOrUpdate(entityAdd.Castle);
			}
			if (entityAdd.Troop != null)
			{
				OnReceiveTroopAddOrUpdate(entityAdd.Troop);
			}
			if (entityAdd.Npc != null)
			{
				OnReceiveNpcAddOrUpdate(entityAdd.Npc);
			}
		}

		private void BZ2C_ZoneEntityRemove(Packet packet)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneEntityRemove");
			
			var entityRemove = packet.ReadMessage<BZ2CZoneEntityRemove>();;
			var msg = entityRemove.EntitRemove;
			// The destroy event fires for every removed entity, before checking whether the serial
			// is one of the player's troops.
			EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_ENTITY_DESTROY, msg.Serial, msg.Reason);
			var myTroopData = _myTroopInfos.Find(troop => troop.Id == msg.Serial);
			if (myTroopData != null)
			{
				// A quest-stage troop stays listed while the zone is running. The removal
				// notifications and lobby event are still sent either way, so listeners hear of
				// the removal even when the entry remains.
				if (!myTroopData.IsQuestStage || !_isRunning)
				{
					_myTroopInfos.Remove(myTroopData);
				}
				_unitNotify.Update(msg.Serial);
				Notify((int)Main_ModuleNotifyEvent.TroopRemoved, _unitNotify);
				Notify((int)Main_ModuleNotifyEvent.TroopCountChanged, null);
				UISystem.SendUIEvent("WndForm_Lobby", UIEventID.LobbyTroopRemove, msg.Serial);
			}
		}

		private void BZ2C_ZoneEntitySyncMovingState(Packet packet)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneEntitySyncMovingState");
			
			var msg = packet.ReadMessage<ZoneMovingState>();;
			var data = msg.MovingState;
			EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_UPDTATE_MOVING_STATE, data);
			// The event is raised for every entity. The UI status update happens only when the
			// serial belongs to one of the player's troops.
			NotifyUpdateTroopStatus(data.Serial);
		}

		private void BZ2C_ZoneEntitySyncMovingProgress(Packet packet)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneEntitySyncMovingProgress");
			
			var msg = packet.ReadMessage<ZoneMovingProgress>();;
			var data = msg.MovingProgress;
			// Forwarded only; no local list is updated for movement progress.
			EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_UPDTATE_MOVING_PROGRESS, data);
		}

		private void BZ2C_ZoneEntitySyncTargetState(Packet packet)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneEntitySyncTargetState");
			
			var msg = packet.ReadMessage<ZoneTargetState>();
			var data = msg.TargetStateData;
			EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_UPDTATE_TARGET_STATE, data);
			NotifyUpdateTroopStatus(data.Serial);
			// Target changes both refresh the troop's window status and raise a module
			// notification. The notification is skipped for quest-stage troops.
			NotifyUpdateTroopByEvent(data.Serial, Main_ModuleNotifyEvent.TroopUpdateTargerState);
		}

		private void BZ2C_ZoneEntitySyncSoldierData(Packet packet)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneEntitySyncSoldierData");
			
			var msg = packet.ReadMessage<ZoneSoldierData>();;
			// The payload goes only into the event. The ZoneUpdateNpcInfo notification that
			// follows carries no data.
			var data = msg.SoldierData;
			EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_UPDTATE_SOLDIER_DATA, data);
			// only lobby need
			Notify((int)Main_ModuleNotifyEvent.ZoneUpdateNpcInfo, null);
		}

		private void BZ2C_ZoneBattleRoundDamage(Packet packet)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneBattleRoundDamage");
			
			var req = packet.ReadMessage<BZ2CZoneBattleRoundDamage>();
			var data = req.RoundDamage;
			// Round damage, like skill damage and skill casts below, is forwarded only and touches
			// no stored state.
			EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_BATTLE_ROUND_DAMAGE, data);
		}

		private void BZ2C_ZoneBattleSkillDamage(Packet packet)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneBattleSkillDamage");
			var req = packet.ReadMessage<BZ2CZoneBattleSkillDamage>();
			var data = req.SkillDamage;
			EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_BATTLE_SKILL_DAMAGE, data);
		}

		private void BZ2C_ZoneEntityCastSkill(Packet packet)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneEntityCastSkill");
			var req = packet.ReadMessage<BZ2CZoneEntityCastSkill>();
			var data = req.CastSkill;
			EventNote.Invoke(EventNoteDefine.EVENT_ZONE_BZ2C_ENTITY_CAST_SKILL, data);
		}

		private void BZ2C_ZoneEntitySyncBuffStateData(Packet packet)
		{
			CommonUtility.Debug.Log("BZ2C_ZoneEntitySyncBuffStateData");
			
			var buffStateData = packet.ReadMessage<AllBuffStateData>();
			// The buff event fires for every serial. Only a troop in the player's list also has
			// its stored buff state refreshed.
			EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_BUFF_STATE_DATA, buffStateData);
			//同步单位状态
			TroopUnitInfo troopData =  _myTroopInfos.Find(data => data.Id == buffStateData.Serial);
			if (troopData != null && troopData is TroopUnitInfo)
			{
				TroopUnitInfo troop = troopData;
				troop.UpdateAllBuffState(buffStateData);
			}
		}

		private void BZ2C_ZoneEntitySyncSwarm(Packet packet)
		{
			var protoswarm = packet.ReadMessage<M2CEntitySwarm>();
			// The swarm message is forwarded unchanged, and nothing else handles it here.
			EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_SWARM, protoswarm);
		}

		private void BZ2C_ZoneEntityUnderAttackData(Packet packet)
		{
			var protoUnderAttack = packet.ReadMessage<UnderAttackData>();
			EventNote.Invoke(EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UNDER_ATTACK_DATA, protoUnderAttack);
			// The event fires for every serial. The module notification follows only for a
			// non-quest troop owned by the player.
			NotifyUpdateTroopByEvent(protoUnderAttack.Serial, Main_ModuleNotifyEvent.TroopUpdateUnderAttack);
		}


		#endregion 

		#region ui update
		/// <summary>
		/// Serials not in the player's troop list are ignored. Quest-stage troops update the
		/// quest-battle window; all others update the lobby.
		/// </summary>
		private void NotifyUpdateTroopStatus(ulong serial)
		{
			var data = _myTroopInfos.Find(troop => troop.Id == serial);
			if (data == null)
				return;
			if (data.IsQuestStage)
			{
				UISystem.SendUIEvent("WndForm_QuestBattle", UIEventID.QuestTroopStatusUpdate, serial);
			}
			else
			{
                UISystem.SendUIEvent("WndForm_Lobby", UIEventID.LobbyTroopStatusUpdate, serial);
            }
		}

		/// <summary>
		/// Raises the given module notification with a null payload, but only for non-quest troops
		/// the player owns.
		/// </summary>
		private void NotifyUpdateTroopByEvent(ulong serial, Main_ModuleNotifyEvent notifyEvent)
		{
			var data = _myTroopInfos.Find(troop => troop.Id == serial);
			if (data == null)
				return;
			if (data.IsQuestStage)
				return;    		
			Notify((int)notifyEvent, null);
		}
		#endregion
		#endregion
	}
}
