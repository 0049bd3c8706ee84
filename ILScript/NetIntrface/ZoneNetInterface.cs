using System.Collections.Generic;
using BRASANO.Game.PVP;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;
using NetInterface;
using Telveza.BaseServer.Net;
using UIFramework;
using UnityEngine;

namespace ILScript.NetIntrface
{
    /// <summary>
    /// The zone, battlefield and PVP replay net events, booked by NetInterfaceInit.BookNetEvents:
    /// each puts its scene's transit data in and switches to the scene.
    /// </summary>
    public class ZoneNetInterface
    {
        public static void Book()
        {
            NetSystem.BookNetEvent(new ZoneStageEnterEvent());
            NetSystem.BookNetEvent(new BattlefieldJoinEvent());
            NetSystem.BookNetEvent(new PVPResultEvent());
        }
    }

    /// <summary>
    /// M2C_ZoneStageEnterStage: the zone joined puts the player on its stage. The stage scene is
    /// loaded by the zone switch (ToZoneCloseUIAndQuestStage), and once the zone is entered the stage
    /// is started (C2M_ZoneStageStartStage).
    /// </summary>
    public class ZoneStageEnterEvent : NetEvent
    {
        private M2CEnterStage _stage;

        protected override string GetEventName()
        {
            return "ZoneStageEnter";
        }

        protected override void BookEventOpCode()
        {
            RegisterMapServerOpCode((ushort)MapServerToClientOpCode.M2C_ZoneStageEnterStage);
        }

        protected override void Deserialize(Packet packet)
        {
            _stage = packet.ReadMessage<M2CEnterStage>();
        }

        protected override void Execute()
        {
            if (_errorID != 0)
            {
                CommonUtility.Debug.LogError($"M2C_ZoneStageEnterStage errorCode={_errorID}");
                return;
            }
            SceneSystem.RegisterSceneTransitData(SceneTransitDataGenerator.GenerateToZoneCloseUIAndQuestStage(_stage.StageMapId, _stage.ZoneId, _stage.StageId, _stage.IsExtraTimes));
            SceneSystem.SwitchToScene(LoadSceneType.GameZone);
            StartStage(_stage.ZoneId);
        }

        private static async void StartStage(ulong zoneId)
        {
            await new WaitUntil(() => UISystem.IsInZoneScene && !SceneProcessorManager.IsLoading);
            NetSystem.C2M_ZoneStageStartStage(zoneId);
        }
    }

    /// <summary>
    /// BF2C_CheckJoinZone: the player is in a battlefield zone. Its scene is the battlefield setting's
    /// of that id; the switch loads it and enters the zone (C2BF_EnterZone with the zone id).
    /// </summary>
    public class BattlefieldJoinEvent : NetEvent
    {
        private BF2C_CheckJoinZone _join;

        protected override string GetEventName()
        {
            return "BattlefieldJoin";
        }

        protected override void BookEventOpCode()
        {
            RegisterMapServerOpCode((ushort)MapServerToClientOpCode.BF2C_CheckJoinZone);
        }

        protected override void Deserialize(Packet packet)
        {
            _join = packet.ReadMessage<BF2C_CheckJoinZone>();
        }

        protected override void Execute()
        {
            if (_errorID != 0 || _join.Id == 0)
                return;
            var setting = FormSystem.Table.BattlefieldSettingTable.GetData((long)_join.Id);
            if (setting == null)
            {
                CommonUtility.Debug.LogError($"BF2C_CheckJoinZone: no battlefield setting {_join.Id}");
                return;
            }
            SceneSystem.RegisterSceneTransitData(SceneTransitDataGenerator.GenerateToBattlefieldSceneData(_join.Id, setting.BattlefieldScene));
            SceneSystem.SwitchToScene(LoadSceneType.GameBattlefield);
        }
    }

    /// <summary>
    /// M2C_PVPQueryResult: the battle's replay. The arena is entered in replay mode with the battle's
    /// troops (ours on the locations from 1, the other side's after 8), then the replay is played
    /// (EventNote 12000); its end returns to the scene it came from (ILModuleQuery.OnPVPBattleReplayEnd).
    /// </summary>
    public class PVPResultEvent : NetEvent
    {
        private const int AllyLocations = 8;
        private M2CPVPResult _result;

        protected override string GetEventName()
        {
            return "PVPResult";
        }

        protected override void BookEventOpCode()
        {
            RegisterMapServerOpCode((ushort)MapServerToClientOpCode.M2C_PVPQueryResult);
        }

        protected override void Deserialize(Packet packet)
        {
            _result = packet.ReadMessage<M2CPVPResult>();
        }

        protected override void Execute()
        {
            if (_errorID != 0 || _result.Status != M2CPVPResult.Types.Status.Success || _result.PvpData == null)
            {
                CommonUtility.Debug.LogError($"M2C_PVPQueryResult errorCode={_errorID} status={_result?.Status}");
                return;
            }

            var replay = _result.PvpData;
            var editing = new PVPTroopEditingData { MaxNumOfTroops = AllyLocations, SimpleTroopDatas = new List<PVPSimpleTroopData>(), Troops = new List<TroopDataToClient>() };
            uint ally = 0, enemy = AllyLocations;
            foreach (var troop in replay.Troops)
            {
                uint location = troop.PlayerId == replay.PlayerId ? ++ally : ++enemy;
                editing.SimpleTroopDatas.Add(new PVPSimpleTroopData { Location = location, EntityId = troop.Serial });
                editing.Troops.Add(troop);
            }
            SceneSystem.RegisterSceneTransitData(SceneTransitDataGenerator.GenerateToPVPSceneData(new PVPSceneData { EntryMode = PVPEntryMode.Replay, TroopEditingData = editing }));
            SceneSystem.SwitchToScene(LoadSceneType.GamePVP);
            Play(replay);
        }

        private static async void Play(M2CLoadPVPData replay)
        {
            await new WaitUntil(() => UISystem.IsInPVPScene && !SceneProcessorManager.IsLoading);
            EventNote.Invoke(EventNoteDefine.EVENT_PVP_PLAY, new PVPPlayData { ReplayData = replay });
        }
    }
}
