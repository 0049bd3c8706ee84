/*
 * Sets up and runs the PVP scene. LoadEntryElement loads the camera, unit pool, unit root, map
 * blocks, UI and world touch components as one group. In the InitTroop, Replay and Testing modes,
 * troop units are built from editing data and linked to numbered map block locations. Play takes
 * replay data, mirrors positions when the replay belongs to another player, and recreates the
 * troops. Update then steps through tick records at a fixed rate and sends each record's contents
 * to the units that UnitRoot finds by serial. Update does nothing until Play has set _isPlaying.
 */
using Game.Data;
using Game.Protobuf;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using Main.Game.Common;
using MainScript.UIFramework;
using BRASANO.Game.Camera;
using BRASANO.Game.Map;
using System;
using System.Collections.Generic;
using UIFramework;
using UnityEngine;
using Object = UnityEngine.Object;

namespace BRASANO.Game.PVP
{
	public class PVPEntry : GameBaseEntry
	{
		/// <summary>
		/// Group name under which every component load is scheduled, so that StartLoadByGroup can
		/// start them all together.
		/// </summary>
		private const string ENTRY_LOAD_GROUP = "PVPEntry";
		/// <summary>
		/// UI form that receives the troop highlight and troop defeated events.
		/// </summary>
		private const string ARENA_BUILD_ARMY_FORM = "WndForm_Arena_BuildArmy";

		//--------------
		//- Data
		private global::Game.Protobuf.Types.M2CLoadPVPData _pvpData;
		/// <summary>
		/// Board location to troop info; AddTroopUnitToMap links the unit to the location's block
		/// and RemoveTroopUnitFromMap unlinks it, so the map keeps matching the dictionary.
		/// </summary>
		private Dictionary<uint, TroopUnitInfo> _troopUnitInfoDict = new Dictionary<uint, TroopUnitInfo>();
		/// <summary>
		/// Entity ids of the troops created by Play; a defeated troop's id is removed, and OnEnd
		/// stops whatever is still listed and then clears the set.
		/// </summary>
		private HashSet<ulong> _runningTroops = new HashSet<ulong>();

		public int MaxNumOfTroops { get; private set; }

		//--------------
		//- Map
		private PVPMapBlockController _mapBlockController;

		//--------------
		//- Action

		public void Update()
		{
			if (!_isPlaying)
			{
				return;
			}

			// Skipping ends playback at once, without processing the remaining tick records; OnEnd
			// freezes the troops where they stand.
			if (_skipBattle)
			{
				OnEnd();
				_isPlaying = false;
				return;
			}

			// Unscaled by this class but scaled by Unity's Time.timeScale, so SpeedUp runs three
			// times as many ticks per real second. Example: TickRate 10 gives an interval of 0.1;
			// a frame of 0.25 processes two ticks and carries 0.05 forward.
			_passTime += Time.deltaTime;
			while (_passTime > _intervalPerTick)
			{
				// Records are expected in ascending Tick order, because _nowIndex only advances
				// when a record's Tick equals the counter.
				if (_nowIndex >= _pvpData.TickData.Count)
				{
					OnEnd();
					_isPlaying = false;
					return;
				}

				PVPTickData tickData = _pvpData.TickData[_nowIndex];
				// Tick numbers in the data may have gaps; a tick with no record just advances the
				// counter. Every record with the current tick number is consumed in the same step.
				while (_tick == tickData.Tick)
				{
					ProcessTick(tickData);
					_nowIndex++;
					// Leaving here after the last record lets the check above end playback on a
					// later step.
					if (_nowIndex >= _pvpData.TickData.Count)
					{
						break;
					}
					tickData = _pvpData.TickData[_nowIndex];
				}

				_tick++;
				_passTime -= _intervalPerTick;
			}
		}

		/// <summary>
		/// SpeedUp changes the global Time.timeScale, so it is reset here to keep the speed-up from
		/// lasting beyond this scene.
		/// </summary>
		private void OnDestroy()
		{
			Time.timeScale = 1;
			UnitRoot?.Clear();
		}

		protected override void LoadEntryElement()
		{
			//--------------
			//- Camera
			ScheduleLoadEntryComponentAsync<PVPCameraController>(ENTRY_LOAD_GROUP, GameEntryComponentType.PVPCameraController,
				obj => _cameraController = obj);

			//--------------
			//- Map
			ScheduleLoadEntryComponentAsync<UnitPool>(ENTRY_LOAD_GROUP, GameEntryComponentType.UnitPool,
				obj => _unitPool = obj);
			// The callback also resets the unit root's camera data from cameraController.
			ScheduleLoadEntryComponentAsync<UnitRoot>(ENTRY_LOAD_GROUP, GameEntryComponentType.UnitRoot,
				obj => ResetUnitRootData(obj));
			ScheduleLoadEntryComponentAsync<PVPMessageHandler>(ENTRY_LOAD_GROUP, GameEntryComponentType.PVPMessageHandler, null);
			ScheduleLoadEntryComponentAsync<TroopTrailLineController>(ENTRY_LOAD_GROUP, GameEntryComponentType.TroopTrailLineController, null);

			//--------------
			//- UI
			ScheduleLoadEntryComponentAsync<PVPUIController>(ENTRY_LOAD_GROUP, GameEntryComponentType.PVPUIController, null);
			ScheduleLoadEntryComponentAsync<PVPMapBlockController>(ENTRY_LOAD_GROUP, GameEntryComponentType.PVPMapBlockController,
				obj => _mapBlockController = obj);

			//--------------
			//- World
			ScheduleLoadEntryComponentAsync<WorldDecorationController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldDecorationController, null);
			ScheduleLoadEntryComponentAsync<WorldTouchUnitHintController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldTouchUnitHintController, null);
			ScheduleLoadEntryComponentAsync<WorldTouchController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldTouchController, null);
			ScheduleLoadEntryComponentAsync<WorldUnitSelectionController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldUnitSelectionController,
				SetUpUnitSelectionController);

			// Starts the loads only after every component of the group has been scheduled.
			StartLoadByGroup(ENTRY_LOAD_GROUP);
		}

		private void ResetUnitRootData(UnitRoot unitRoot)
		{
			this._unitRoot = unitRoot;
			unitRoot.ResetCameraData(cameraController.mainCamera, 100, 100, 10, 10);
		}

		private WorldUnitSelectionController _unitSelectionController;
		/// <summary>
		/// Unregisters from any previously held controller first, so OnTroopSelected is never
		/// registered twice.
		/// </summary>
		private void SetUpUnitSelectionController(WorldUnitSelectionController unitSelectionController)
		{
			if (_unitSelectionController != null)
			{
				_unitSelectionController.RemoveOnUnitSelectionUnitsChange(OnTroopSelected);
			}

			this._unitSelectionController = unitSelectionController;
			_unitSelectionController.RegisterOnUnitSelectionUnitsChange(OnTroopSelected);
		}

		/// <summary>
		/// Sends the id of one selected unit to the build-army form. An empty selection sends id 0.
		/// Selections made while no replay is playing are ignored.
		/// </summary>
		private void OnTroopSelected(HashSet<Unit> set)
		{
			if (!_isPlaying)
			{
				return;
			}

			ulong id = 0;
			if (set.Count > 0)
			{
				// Copies only the first element that the HashSet enumerates; with several units
				// selected, which one comes first is not defined.
				Unit[] temp = new Unit[1];
				set.CopyTo(temp, 0, 1);
				id = temp[0].Id;
			}

			UISystem.SendUIEvent(
				ARENA_BUILD_ARMY_FORM,
				UIEventID.Widget_PVPHighlightSelectedTroop,
				new PVPTroopEntityTargetData()
				{
					EntityId = id
				});
		}

		protected override void HandleEntryComponentLoadEnd()
		{
			CommonUtility.Debug.Log("Handle PVP Entry Load End");
			// Set before the base handler runs.
			UnitRoot.AutoRecycle = false;

			base.HandleEntryComponentLoadEnd();
		}

		public PVPEntryMode PVPEntryMode;
		/// <summary>
		/// All three modes build the troops from the editing data; any other mode leaves the scene
		/// unchanged, and so does null editing data, after logging an error.
		/// </summary>
		public void InitScene(PVPSceneData data)
		{
			PVPEntryMode = data.EntryMode;
			switch (PVPEntryMode)
			{
				case PVPEntryMode.InitTroop:
				case PVPEntryMode.Replay:
				case PVPEntryMode.Testing:
                {
	                if (data.TroopEditingData == null)
	                {
		                CommonUtility.Debug.LogError("建立 PVP 場景失敗：以部隊編輯模式開始時，TroopEditingData 不得為 null!");
		                return;
	                }

	                CreateTroopUnitsForEditing(data.TroopEditingData);
                    break;
                }
			}
		}

		/// <summary>
		/// Removal runs before addition, so a swap at one location removes a troop and adds
		/// another, leaving _troopNum unchanged, before the map blocks receive the new count.
		/// </summary>
		public void SetTroop(PVPTroopSetupData setupData)
		{
			uint location = setupData.Location;
			if (setupData.RemovedTroop != null)
			{
				RemoveTroopUnitFromMap(location, setupData.RemovedTroop);
				--_troopNum;
			}
			if (setupData.AddedTroop != null)
			{
				AddTroopUnitToMap(location, setupData.AddedTroop);
				++_troopNum;
			}

			_mapBlockController.SetTroopAssignable(_troopNum);
		}

		public void Play(PVPPlayData playData)
		{
			// Map blocks are closed even when the play data is null and nothing else happens.
			_mapBlockController.Close();

			_pvpData = playData?.ReplayData;
			if (_pvpData == null)
			{
				return;
			}

			// A replay recorded from the other player's side is flipped: each X position is
			// mirrored and each facing is turned by 180 degrees.
			_needToMirror = _pvpData.PlayerId != ModuleQueryAdapter.CharacterID();
			// The mirror delegate is chosen once here, so ProcessTick applies it to every moving
			// state without branching.
			_mirrorMovingPosFunc = _needToMirror ? MirrorMovingPos : DummyMirrorMovingPos;

			RemoveAllTroops();
			_runningTroops.Clear();

			foreach (TroopDataToClient troop in _pvpData.Troops)
			{
				if (_needToMirror)
				{
					// Mirrors the troop data in place, before the unit info is generated from it.
					troop.Position.X = CommonDefine.PVP.MirrorLocationPosX(troop.Position.X);
					troop.EulerY += 180;
				}
				
				TroopUnitInfo info = UnitInfoFactory.GenerateTroopInfoByData(troop);
				CreateOrUpdateTroop(info);
				_runningTroops.Add(info.Id);
			}

			// Example: a TickRate of 20 gives 0.05 seconds per tick.
			_intervalPerTick = 1.0f / _pvpData.TickRate;
			_tick = 0;
			_nowIndex = 0;
			_isPlaying = true;
			_skipBattle = playData.SkipBattle;
		}

		private bool _isPlaying;
		private const float SPEED = 3;
		private float _intervalPerTick;
		private int _tick;
		private int _nowIndex;
		private float _passTime;
		private bool _isSpeedUp;
		private bool _skipBattle;
		private bool _needToMirror;
		private Action<MovingStateData> _mirrorMovingPosFunc;

		public void SpeedUp()
		{
			// Toggles between three times speed and normal speed through the global time scale.
			_isSpeedUp = !_isSpeedUp;
			Time.timeScale = _isSpeedUp ? SPEED : 1;
		}

		public void SkipBattle()
		{
			// Takes effect on the next Update, which ends playback without processing the
			// remaining ticks.
			_skipBattle = true;
		}

		public void SelectTroop(PVPTroopEntityTargetData data)
		{
			// An id with no matching Unit leaves the selection unchanged.
			Unit unit = _unitRoot.GetUnit(data.EntityId) as Unit;
			if (unit != null)
			{
				_unitSelectionController.ClearAndAddSelectUnit(unit, false);
			}
		}

		/// <summary>
		/// Moves a troop's info between locations and relinks its unit. Any info already at
		/// toLocation is replaced in the dictionary. The unit is rebuilt through
		/// CreateOrUpdateTroop to get a reference for relinking.
		/// </summary>
		public void ChangeTroopLocation(PVPTroopLocationChangeData data)
		{
			uint fromLocation = data.FromLocation;
			uint toLocation = data.ToLocation;
			if (!_troopUnitInfoDict.TryGetValue(fromLocation, out TroopUnitInfo info))
			{
				CommonUtility.Debug.LogError(
					$"PVPEntry: " +
					$"There has no troop at location '{fromLocation}'");
				return;
			}

			_troopUnitInfoDict.Remove(fromLocation);
			_troopUnitInfoDict[toLocation] = info;
			TroopUnit unit = CreateOrUpdateTroop(info);
			_mapBlockController.UnlinkTroopUnit(fromLocation);
			_mapBlockController.LinkTroopUnit(toLocation, unit);
		}

		private int _troopNum = 0;
		/// <summary>
		/// Pairs SimpleTroopDatas[i] with Troops[i] by index, so Troops must be at least as long as
		/// SimpleTroopDatas. In Replay mode only locations up to 8 count toward _troopNum. Example:
		/// replay troops at locations 3 and 12 give a count of 1.
		/// </summary>
		private void CreateTroopUnitsForEditing(PVPTroopEditingData editingData)
		{
			RemoveAllTroops();

			MaxNumOfTroops = editingData.MaxNumOfTroops;
			_troopNum = 0;
			IList<TroopDataToClient> listTroops = editingData.Troops;
			IList<PVPSimpleTroopData> listSimpleData = editingData.SimpleTroopDatas;
			int count = listSimpleData.Count;
			for (int i = 0; i < count; ++i)
			{
				uint location = listSimpleData[i].Location;
				TroopDataToClient troopData = listTroops[i];
				AddTroopUnitToMap(location, troopData);
				if (PVPEntryMode != PVPEntryMode.Replay || location <= 8)
				{
					++_troopNum;
				}
			}

			_mapBlockController.InitBlock();
			_mapBlockController.SetTroopAssignable(_troopNum);
		}

		/// <summary>
		/// Replaces any info already stored at this location.
		/// </summary>
		private void AddTroopUnitToMap(uint location, TroopDataToClient troopData)
		{
			TroopUnitInfo info = UnitInfoFactory.GenerateTroopInfoByData(troopData);
			TroopUnit unit = CreateOrUpdateTroop(info);
			_troopUnitInfoDict[location] = info;
			_mapBlockController.LinkTroopUnit(location, unit);
		}

		private void RemoveTroopUnitFromMap(uint location, M2CEntityRemove removeInfo)
		{
			ulong entityId = removeInfo.Serial;
			// Removal requires the troop at this location to carry the same entity id; otherwise
			// an error is logged and nothing changes.
			if (!_troopUnitInfoDict.TryGetValue(location, out TroopUnitInfo info) ||
			    info.Id != entityId)
			{
				CommonUtility.Debug.LogError(
					$"RemoveTroopUnitFromMap: " +
					$"There has no troop with entity id '{entityId}' " +
					$"at location '{location}'.");
				return;
			}

			EntityRemove(removeInfo);
			_troopUnitInfoDict.Remove(location);
			_mapBlockController.UnlinkTroopUnit(location);
		}

		/// <summary>
		/// Detaches any unit with the same id before attaching the new one, so calling this again
		/// for the same info replaces the unit instead of adding a duplicate.
		/// </summary>
		private TroopUnit CreateOrUpdateTroop(TroopUnitInfo info)
		{
			UnitRoot.Detach(info.Id, false);
			TroopUnit unit = UnitPool.CreateUnit(info.Type) as TroopUnit;
			unit.Transform.gameObject.name = info.Name;
			unit.Init(info);
			info.SetPVP();
			UnitRoot.Attach(unit);
			return unit;
		}

		/// <summary>
		/// Detaches and unlinks every troop, then clears the dictionary after the loop, because it
		/// cannot be changed while its keys are being enumerated.
		/// </summary>
		private void RemoveAllTroops()
		{
			foreach (uint location in _troopUnitInfoDict.Keys)
			{
				TroopUnitInfo info = _troopUnitInfoDict[location];
				UnitRoot.Detach(info.Id, false);
				_mapBlockController.UnlinkTroopUnit(location);
			}
			_troopUnitInfoDict.Clear();
		}

		/// <summary>
		/// Sends each surviving troop an inactive moving state at its current position, mapping x
		/// and z to MapPosition X and Y, plus an inactive target state. Troops no longer in
		/// UnitRoot are skipped.
		/// </summary>
		private void StopAllRunningTroops()
		{
			foreach (ulong id in _runningTroops)
			{
				TroopUnit unit = UnitRoot.GetUnit(id) as TroopUnit;
				if (unit == null)
				{
					continue;
				}

				Vector3 pos = unit.Info.Position;
				UpdateMovingState(new MovingStateData()
				{
					Serial = id,
					Active = false,
					CurPos = new MapPosition()
					{
						X = pos.x,
						Y = pos.z
					}
				});
				UpdateTargetState(new TargetStateData()
				{
					Serial = id,
					Active = false
				});
			}
		}

		/// <summary>
		/// Applies a tick in a fixed order: movement, progress, targets, soldiers, buffs, skills,
		/// damage, swarm, and removals last. This order lets every earlier update reach a unit that
		/// is removed in the same tick.
		/// </summary>
		private void ProcessTick(PVPTickData tickData)
		{
			foreach (MovingStateData movingState in tickData.MoveState)
			{
				// Mirroring is applied before the state reaches the unit.
				_mirrorMovingPosFunc(movingState);
				UpdateMovingState(movingState);
			}

			foreach (var moveProgressData in tickData.MoveProgress)
			{
				UpdateMovingProgress(moveProgressData);
			}

			foreach (var targetState in tickData.TargetState)
			{
				UpdateTargetState(targetState);
			}

			foreach (var soldierData in tickData.Soldier)
			{
				UpdateSoldierData(soldierData);
			}

			foreach (var allBuffStateData in tickData.BuffState)
			{
				UpdateBuffStateData(allBuffStateData);
			}

			foreach (var entityCastSkill in tickData.CastSkill)
			{
				EntityCastSkill(entityCastSkill);
			}

			foreach (var battleRoundDamage in tickData.RoundDamage)
			{
				BattleRoundDamage(battleRoundDamage);
			}

			foreach (var battleSkillDamage in tickData.SkillDamage)
			{
				BattleSkillDamage(battleSkillDamage);
			}

			foreach (var entitySwarm in tickData.Swarm)
			{
				EntitySwarm(entitySwarm);
			}

			foreach (var entityRemove in tickData.EntityRemove)
			{
				// Runs for every removed entity, whatever the reason, so the form is told before
				// the unit is detached.
				OnEntityDefeated(entityRemove.Serial);
				EntityRemove(entityRemove);
			}
		}

		private void DummyMirrorMovingPos(MovingStateData info) {}
		/// <summary>
		/// Mirrors the current X and each path point's X; path X values are stored as int, so the
		/// mirrored value is truncated.
		/// </summary>
		private void MirrorMovingPos(MovingStateData info)
		{
			info.CurPos.X = CommonDefine.PVP.MirrorLocationPosX(info.CurPos.X);
			for (int i = 0, n = info.Paths.Count; i < n; ++i)
			{
				var pos = info.Paths[i];
				pos.X = (int)CommonDefine.PVP.MirrorLocationPosX(pos.X);
			}
		}

		/// <summary>
		/// This and the receiver methods below look up the unit by serial and skip it when it is
		/// missing or lacks the receiver interface.
		/// </summary>
		private void UpdateMovingState(MovingStateData info)
		{
			IMovingInfoReceiver unit = UnitRoot.GetUnit(info.Serial) as IMovingInfoReceiver;
			if (unit != null)
			{
				unit.OnMovingInfoChange(info);
			}
		}

		private void UpdateMovingProgress(MovingProgressData info)
		{
			IMovingInfoReceiver unit = UnitRoot.GetUnit(info.Serial) as IMovingInfoReceiver;
			if (unit != null)
			{
				unit.OnMovingProgressChange(info);
			}
		}

		private void UpdateTargetState(TargetStateData info)
		{
			ITargetInfoReceiver unit = UnitRoot.GetUnit(info.Serial) as ITargetInfoReceiver;
			if (unit != null)
			{
				unit.OnTargetInfoChange(info);
			}
		}

		private void UpdateSoldierData(SoldierData info)
		{
			IBattleInfoReceiver unit = UnitRoot.GetUnit(info.Serial) as IBattleInfoReceiver;
			if (unit != null)
			{
				unit.OnSoldierDataUpdate(info);
			}
		}

		private void UpdateBuffStateData(AllBuffStateData info)
		{
			IBuffInfoReceiver unit = UnitRoot.GetUnit(info.Serial) as IBuffInfoReceiver;
			if (unit != null)
			{
				unit.OnReceiveBuffStateData(info);
			}
		}

		private void EntityCastSkill(M2CEntityCastSkill info)
		{
			IBattleInfoReceiver unit = UnitRoot.GetUnit(info.Serial) as IBattleInfoReceiver;
			if (unit != null)
			{
				unit.OnCastSkill(info);
			}
		}

		/// <summary>
		/// The damage text appears at the unit's x and z. Its height is heightOffset plus 1: 1 for
		/// troops and 11 for castles, cities, fortresses and resources. The unit's own y is not
		/// used.
		/// </summary>
		private void BattleRoundDamage(M2CBattleRoundDamage info)
		{
			IUnit unit = UnitRoot.GetUnit(info.Serial);
			if (unit != null)
			{
				float heightOffset = 0;

				if (unit.Type == UnitType.Castle ||
					unit.Type == UnitType.City ||
					unit.Type == UnitType.Fortress ||
					unit.Type == UnitType.Resource)
				{
					heightOffset = 10;
				}

				var position = new Vector3(unit.Transform.position.x, heightOffset, unit.Transform.position.z) + Vector3.up;
				WorldTextManager.Instance.ShowCommonDamageText(position, info.DamageValue);
			}
		}

		/// <summary>
		/// Uses the target's serial. The receiver is told about the damage only when the value is
		/// negative.
		/// </summary>
		private void BattleSkillDamage(M2CBattleSkillDamage info)
		{
			IUnit unit = UnitRoot.GetUnit(info.ToSerial);
			if (unit != null)
			{
				float heightOffset = 0;

				if (unit.Type == UnitType.Castle ||
					unit.Type == UnitType.City ||
					unit.Type == UnitType.Fortress ||
					unit.Type == UnitType.Resource)
				{
					heightOffset = 10;
				}

				var position = new Vector3(unit.Transform.position.x, heightOffset, unit.Transform.position.z) + Vector3.up;
				WorldTextManager.Instance.ShowSkillDamageText(position, info.DamageValue);
			}

			IBattleInfoReceiver battleInfoReceiver = unit as IBattleInfoReceiver;
			if (battleInfoReceiver != null)
			{
				if (info.DamageValue < 0)
				{
					battleInfoReceiver.OnTakingSkillDamage(info);
				}
			}
		}

		/// <summary>
		/// The text type follows the swarm target's relation: an enemy gives the negative type, any
		/// other relation the positive type, and an unknown target CommonHurt. The second line is
		/// placed 2 units lower in z.
		/// </summary>
		private void EntitySwarm(M2CEntitySwarm info)
		{
			WorldTextType relationType = WorldTextType.CommonHurt;
			IUnit swarmTarget = UnitRoot.GetUnit(info.SwarmSerial);
			if (swarmTarget != null)
			{
				relationType = swarmTarget.Relation == UnitRelationType.Enemy ? WorldTextType.NegativeStateEffect : WorldTextType.PositiveStateEffect;
			}

			IUnit unit = UnitRoot.GetUnit(info.Serial);
			if (unit != null)
			{
				var position = unit.Transform.position;

				string text = FormSystem.GetFormatString(UIStringTable.T410095_Swarm, info.SwarmCount);
				WorldTextManager.Instance.ShowEffectText(text, position, relationType);

				string secondLine = FormSystem.GetString(UIStringTable.T410094_OnDamageUp);
				WorldTextManager.Instance.ShowEffectText(secondLine, new Vector3(position.x, position.y, position.z - 2), relationType);
			}
		}

		private void EntityRemove(M2CEntityRemove info)
		{
			ulong serial = info.Serial;
			EntityRemoveReason reason = info.Reason;
			// Passes whether the entity died and whether it disappeared as separate flags.
			UnitRoot.Detach(serial, reason == EntityRemoveReason.Dead, reason == EntityRemoveReason.Disappear);
		}

		private void OnEntityDefeated(ulong entityId)
		{
			_runningTroops.Remove(entityId);
			UISystem.SendUIEvent(
				ARENA_BUILD_ARMY_FORM,
				UIEventID.Widget_PVPSetTroopDefeated,
				new PVPTroopEntityTargetData()
				{
					EntityId = entityId
				});
		}

		/// <summary>
		/// Stops the troops before clearing, since StopAllRunningTroops iterates the set, and only
		/// then reports the end of the replay.
		/// </summary>
		private void OnEnd()
		{
			StopAllRunningTroops();
			_runningTroops.Clear();

			ModuleQueryAdapter.OnPVPBattleReplayEnd();
		}
	}
}
