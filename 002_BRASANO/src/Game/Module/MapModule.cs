/*
 * Handles replies from the map server on the client: it tracks the area the player is in and the
 * area a chosen target position falls in, and turns troop, scout, search and trip-time replies
 * into messages, closed windows and removed entities. RegisterNetHandler binds each map opcode to
 * one private handler. Most troop handlers pass failures to ProcessErrorCode, but the attack reply
 * first goes through HandleTroopErrorCode so that a missing target entity is removed locally. Both
 * scout replies share HandleScoutErrorCode. The target position outlives a reconnect: when the map
 * server connects again, OnConnectionComplete resets the current area and sends a block update for
 * the stored position.
 */
using System;
using Game.MapServer.Block;
using Game.Protobuf.Types;
using Main.Game.Shared;
using Main.Game.Shared.ErrorCode;
using Main.Game.Shared.OpCode;
using NetworkModule;
using Selderen.CommandHandlerSystem;
using UIFramework;
using UnityEngine;

namespace Game.Module
{
    //地图消息
    public class MapModule : NetworkModuleBase
    {
        /// <summary>
        /// The default of -1 on both axes means no target position. OnConnectionComplete
        /// re-registers only when both coordinates are non-negative, so this default is skipped.
        /// </summary>
        private Vector2 _targetPos = Vector2.one * -1;
        /// <summary>
        /// -1 means no target area. It is set through TargetPos, recomputed on a map reconnect and
        /// reset by ClearTargetBlock.
        /// </summary>
        private int _targetAreaId = -1;
        /// <summary>
        /// Stays -1 until an M2C_BlockUpdate reply arrives, and is set back to -1 on every
        /// map-server connect.
        /// </summary>
        private int _curAreaId = -1;

        public MapModule(ModuleManager module, NetSystem net) : base(module, net) { }
        public override string GetModuleType()
        {
            return "MapModule";
        }

        public int TargetAreaId
        {
            get => _targetAreaId;
        }

        public Vector2 TargetPos
        {
            // Setting a position also derives its area through BlockUtil.GetAreaId, narrowed to
            // int, so TargetAreaId follows the last position set.
            set
            {
                _targetPos = value;
                _targetAreaId = Convert.ToInt32(BlockUtil.GetAreaId(_targetPos));
            }
        }

        public int CurrentAreaId
        {
            get => _curAreaId;
        }

        /// <summary>
        /// Clears only the area id. _targetPos keeps its value, so the next map reconnect computes
        /// _targetAreaId from it again.
        /// </summary>
        public void ClearTargetBlock()
        {
            _targetAreaId = -1;
        }

        /// <summary>
        /// Each listed map-server opcode is routed to the private handler that has the same name.
        /// </summary>
        protected override void RegisterNetHandler()
        {
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_BlockUpdate,M2C_BlockUpdate);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_CastleSendTroop, M2C_CastleSendTroop);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_TroopIdle, M2C_TroopIdle);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_TroopMove, M2C_TroopMove);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_TroopAttack, M2C_TroopAttack);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_TroopReturn, M2C_TroopReturn);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_TroopFollow, M2C_TroopFollow);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_SearchEntity, M2C_SearchEntity);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_EstimateTripTime, M2C_EstimateTripTime);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_CastleScoutSetTarget, M2C_CastleScoutSetTarget);
            RegisterMessageOPCode(MapServerToClientOpCode.M2C_ScoutChangeTarget, M2C_ScoutChangeTarget);
        }

        /// <summary>
        /// Subscribes to game-server connect events so that OnConnectionComplete can restore the
        /// target area. The detach override removes the same handler.
        /// </summary>
        protected override void OnNetWorkModuleAttach()
        {
            EventNote.Add<ServerConnectorType>((int) GameEvent.GameServerConnect, OnConnectionComplete);
        }

        protected override void OnNetWorkModuleDetach()
        {
            EventNote.Remove<ServerConnectorType>((int)GameEvent.GameServerConnect, OnConnectionComplete);
        }

        /// <summary>
        /// On success it closes the guild home and guild member windows. On failure it logs the
        /// code and shows it through ProcessErrorCode.
        /// </summary>
        private void M2C_TroopFollow(Telveza.BaseServer.Net.Packet packet)
        {
            var res = packet.ReadMessage<M2CTroopFollow>();
            if (res.ErrorCode != (int)ErrorCode.System_Success)
            {
                Debug.LogError($"M2C_TroopFollow errorCode={res.ErrorCode}");
                ProcessErrorCode((ushort) MapServerToClientOpCode.M2C_TroopFollow, res.ErrorCode);
            }
            else
            {
                UISystem.CloseUI("WndForm_GuildHome");
                UISystem.CloseUI("WndForm_GuildMembers");
            }
        }

        /// <summary>
        /// Only a failure produces output; a successful return reply is ignored here, as it is for
        /// the move and idle replies.
        /// </summary>
        private void M2C_TroopReturn(Telveza.BaseServer.Net.Packet packet)
        {
            var res = packet.ReadMessage<M2CTroopReturn>();
            if (res.ErrorCode != (int)ErrorCode.System_Success)
            {
                Debug.LogError($"M2C_TroopReturn errorCode={res.ErrorCode}");
                ProcessErrorCode((ushort) MapServerToClientOpCode.M2C_TroopReturn, res.ErrorCode);
            }
        }

        /// <summary>
        /// Unlike the other troop replies, a failure goes through HandleTroopErrorCode, so a target
        /// the server cannot find is also removed from the local entities.
        /// </summary>
        private void M2C_TroopAttack(Telveza.BaseServer.Net.Packet packet)
        {
            var res = packet.ReadMessage<M2CTroopAttack>();
            if (res.ErrorCode != (int)ErrorCode.System_Success)
            {
                Debug.LogError($"M2C_TroopAttack errorCode={res.ErrorCode}");
                HandleTroopErrorCode(MapServerToClientOpCode.M2C_TroopAttack, (ErrorCode)res.ErrorCode, res.TargetSerial);
            }
        }

        private void M2C_TroopMove(Telveza.BaseServer.Net.Packet packet)
        {
            var res = packet.ReadMessage<M2CTroopMove>();
            if (res.ErrorCode != (int)ErrorCode.System_Success)
            {
                Debug.LogError($"M2C_TroopMove errorCode={res.ErrorCode}");
                ProcessErrorCode((ushort) MapServerToClientOpCode.M2C_TroopMove, res.ErrorCode);
            }
        }

        private void M2C_TroopIdle(Telveza.BaseServer.Net.Packet packet)
        {
            var res = packet.ReadMessage<M2CTroopIdle>();
            if (res.ErrorCode != (int)ErrorCode.System_Success)
            {
                Debug.LogError($"M2C_TroopIdle errorCode={res.ErrorCode}");
                ProcessErrorCode((ushort) MapServerToClientOpCode.M2C_TroopIdle, res.ErrorCode);
            }
        }

        /// <summary>
        /// Handles send-troop results itself instead of through ProcessErrorCode. Success and both
        /// reinforce errors close the guild windows, a missing target is destroyed locally with the
        /// Disappear reason, and any unlisted code is only logged. Example: Map_ReinforceFull
        /// closes both windows and then shows the hold-max message.
        /// </summary>
        private void M2C_CastleSendTroop(Telveza.BaseServer.Net.Packet packet)
        {
            var res = packet.ReadMessage<M2CSendTroop>();
            var errorCode = (ErrorCode) res.ErrorCode;
            switch (errorCode)
            {
                case ErrorCode.Map_CommandNotEnough:
                    UISystem.NotifyUiStringMsg(UIStringTable.T170_CommandNotEnough);
                    break;
                case ErrorCode.Map_NotFindTargetEntityById:
                    UISystem.NotifyMsg(FormSystem.GetString(171));
                    this.GetModule<EntityManagerModule>().DestroyEntity(res.TargetSerial,EntityRemoveReason.Disappear);
                    break;
                case ErrorCode.Map_ReinforceFull:
                    UISystem.CloseUI("WndForm_GuildHome");
                    UISystem.CloseUI("WndForm_GuildMembers");
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T2092_DefendHoldMax));
                    break;
                case ErrorCode.Map_ReinforceProtect:
                    UISystem.CloseUI("WndForm_GuildHome");
                    UISystem.CloseUI("WndForm_GuildMembers");
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T4531_ReinforceProtected));
                    break;
                case ErrorCode.System_Success:
                    UISystem.CloseUI("WndForm_GuildHome");
                    UISystem.CloseUI("WndForm_GuildMembers");
                    break;
                default:
                    Debug.LogError($"M2C_TroopAttack errorCode={errorCode}");
                    break;
            }
        }

        /// <summary>
        /// Both scout replies carry an error code and a target serial, so they share
        /// HandleScoutErrorCode. A null message is dropped with no feedback.
        /// </summary>
        private void M2C_CastleScoutSetTarget(Telveza.BaseServer.Net.Packet packet)
        {
            M2CSendScout res = packet.ReadMessage<M2CSendScout>();
            if(res == null) return;
            ErrorCode errCode = (ErrorCode)res.ErrorCode;
            HandleScoutErrorCode(errCode, res.TargetSerial);
        }
        
        private void M2C_ScoutChangeTarget(Telveza.BaseServer.Net.Packet packet)
        {
            M2CScoutChangeTarget res = packet.ReadMessage<M2CScoutChangeTarget>();
            if(res == null) return;
            ErrorCode errCode = (ErrorCode)res.ErrorCode;
            HandleScoutErrorCode(errCode, res.TargetSerial);
        }

        /// <summary>
        /// Records the area the server reports the client is now in. This is the only place
        /// _curAreaId gets a value other than -1.
        /// </summary>
        private void M2C_BlockUpdate(Telveza.BaseServer.Net.Packet pack)
        {
            var response = pack.ReadMessage<M2CBlockUpdateReply>();
            _curAreaId = Convert.ToInt32(response.AreaId);
        }

        /// <summary>
        /// Closes the probe window, then points the camera at the found unit and selects it. The
        /// server's PositionX and PositionY become the x and z of a Vector3 with y set to 0.
        /// </summary>
        private void M2C_SearchEntity(Telveza.BaseServer.Net.Packet packet)
        {
            var response = packet.ReadMessage<M2CSearchEntity>();
            UISystem.CloseUI("WndForm_MapProbe");
            UISystem.LookAtAndTapSelectUnitOnNowScene(response.Serial, new Vector3(response.PositionX, 0, response.PositionY));
        }

        /// <summary>
        /// Wraps the reply in EstimateDistanceData and sends it out as a module notify event; this
        /// handler does not touch the UI.
        /// </summary>
        private void M2C_EstimateTripTime(Telveza.BaseServer.Net.Packet packet)
        {
            var response = packet.ReadMessage<M2CEstimateDistance>();
            this.Notify((int)Main_ModuleNotifyEvent.EstimateDistanceData, new EstimateDistanceData(response));
        }

        protected override void ReciveMoudleMainData(ushort opCode, Telveza.BaseServer.Net.Packet pack)
        {
        }

        protected override void ReciveMoudleSubData(ushort opCode, Telveza.BaseServer.Net.Packet pack, uint id)
        {
        }

        /// <summary>
        /// Maps an error code to a message for the player. opCode matters only for
        /// Map_SearchNotFindEntity, which shows a message only for the search opcode.
        /// Map_TroopHeroCountNotValid and any unlisted code show nothing.
        /// </summary>
        protected override void ProcessErrorCode(ushort opCode, int errorCode)
        {
            var errCode = (ErrorCode) errorCode;
            switch (errCode)
            {
                case ErrorCode.Map_SearchNotFindEntity:
                    if (opCode == (int) MapServerToClientOpCode.M2C_SearchEntity)
                    {
                        UISystem.CloseUI("WndForm_MapProbe");
                        // The hint is chosen by the search type and level held on NetSystem, not
                        // by anything in the reply.
                        UISystem.NotifyUiStringMsg(FormSystem.Table.SearchHintTable.GetHintByType(NetSystem.SearchEntityType, NetSystem.SearchEntityLevel));
                    }
                    break;
                case ErrorCode.Map_CommandNotEnough:
                    UISystem.NotifyUiStringMsg(UIStringTable.T170_CommandNotEnough);
                    break;
                case ErrorCode.Map_ReinforceFull:
                    UISystem.NotifyUiStringMsg(UIStringTable.T2092_DefendHoldMax);
                    break;
                case ErrorCode.Map_ReinforceProtect:
                    UISystem.NotifyUiStringMsg(UIStringTable.T4531_ReinforceProtected);
                    break;
                case ErrorCode.Map_NotFindTargetEntityById:
                    UISystem.NotifyMsg(FormSystem.GetString(171));
                    break;
                case ErrorCode.Map_NpcIsInProtection:
                    UISystem.NotifyUiStringMsg(UIStringTable.T280101_CannotAttackTargetTroop);
                    break;
                case ErrorCode.Map_TroopHeroCountNotValid:
                    break;
            }
        }

        /// <summary>
        /// Runs for every GameServerConnect event but acts only on map-server connections.
        /// </summary>
        private void OnConnectionComplete(ServerConnectorType connectorType)
        {
            if (connectorType != ServerConnectorType.MapServer)
                return;

            // The new connection has no known area until the server sends a block update.
            _curAreaId = -1;

            //当前area发生跳转，重新注册当前目标区域
            if (_targetPos.x >= 0 && _targetPos.y >= 0)
            {
                // Recomputes the target area and asks the server for block updates at the stored
                // position. Example: after TargetPos is set to (120, 40), a reconnect sends (120,
                // 40) again; with the default (-1, -1) nothing is sent.
                _targetAreaId = Convert.ToInt32(BlockUtil.GetAreaId(_targetPos));
                NetSystem.C2M_BlockUpdate(_targetPos);
            }
        }

        /// <summary>
        /// Turns scout error codes into notifications and also destroys the local entity when the
        /// target is gone. Some messages are literal strings rather than table lookups. The
        /// level-limit messages insert the configured limit read from CommonSettingsTable. Success
        /// shows nothing, and unlisted codes are only logged.
        /// </summary>
        private void HandleScoutErrorCode(ErrorCode errCode, ulong targetSerial)
        {
            switch (errCode)
            {
                case ErrorCode.Map_CommandNotEnough:
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T4312_ScoutResNotEnough));
                    break;
                case ErrorCode.Map_NotFindTargetEntityById:
                    UISystem.NotifyMsg(FormSystem.GetString(171));
                    this.GetModule<EntityManagerModule>().DestroyEntity(targetSerial,
                        EntityRemoveReason.Disappear);
                    break;
                case ErrorCode.Map_Scout_IdIsNotVisible:
                    UISystem.NotifyMsg("此偵查兵沒有開放");
                    break;
                case ErrorCode.Map_Scout_NotInCastle:
                    UISystem.NotifyMsg("此偵查兵已外出");
                    break;
                case ErrorCode.Map_NotFindSelfCastleById:
                    UISystem.NotifyMsg("找不到玩家城");
                    break;
                case ErrorCode.Map_Scout_IdNotFind:
                    UISystem.NotifyMsg("偵查兵ID錯誤");
                    break;
                case ErrorCode.Map_Scout_MyLevelIsNotEnough:
                    UISystem.NotifyMsg(FormSystem.GetFormatString(UIStringTable.T4202_CastleLevelLimit, FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T50_ScoutMyCastleLevel).Value), true);
                    break;
                case ErrorCode.Map_Scout_LevelLimit:
                    UISystem.NotifyMsg(FormSystem.GetFormatString(UIStringTable.T4201_TargetLevelLimit, FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T49_ScoutLevelLimit).Value), true);
                    break;
                case ErrorCode.Map_Scout_CastleProtect:
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T148_CannotAttackProtectedCastle));
                    break;
                case ErrorCode.Map_Scout_TargetProtected:
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T4300_ScoutProtectTarget));
                    break;
                case ErrorCode.Map_Scout_CaveCountNotEnough:
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T469007_ScoutCaveTimeNotEnough),true);
                    break;
                case ErrorCode.Map_Scout_CaveLevelIsNotEnough:
                    // The cave level limit is read with GetValue and cast to int before
                    // formatting, whereas the two level limits above use the Value field of
                    // GetData.
                    UISystem.NotifyMsg(FormSystem.GetFormatString(UIStringTable.T469018_ScoutCaveLevelLimit,(int)FormSystem.Table.CommonSettingsTable.GetValue(CommonSettingsDefine.T68_ScoutCaveLevelLimit)),true);
                    break;
                case ErrorCode.Map_Scout_CastleAntiScout:
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T4314_ScoutAnti));
                    break;
                case ErrorCode.System_Success:
                    break;
                default:
                    Debug.LogError($"M2C_CastleScoutSetTarget ErrorCode={errCode}");
                    break;
            }
        }

        /// <summary>
        /// When the target is gone it destroys the local entity first. It then still passes the
        /// code to ProcessErrorCode, which shows the not-found message for that same code.
        /// </summary>
        private void HandleTroopErrorCode(MapServerToClientOpCode opCode, ErrorCode errorCode, ulong targetSerial)
        {
            if (errorCode == ErrorCode.Map_NotFindTargetEntityById)
            {
                this.GetModule<EntityManagerModule>().DestroyEntity(targetSerial,
                    EntityRemoveReason.Disappear);
            }
            ProcessErrorCode((ushort)opCode, (int)errorCode);
        }
    }
}
