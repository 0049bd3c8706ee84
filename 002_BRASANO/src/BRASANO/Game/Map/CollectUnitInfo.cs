/*
 * Builds the client state of a collectible map unit from a server snapshot and reports how many
 * seconds it has left. The collect type picks a wine or chest table row, which supplies the
 * radius, display name and prefab. The constructor creates the HUD data first, then fills the
 * fields, calls RefreshRelation and finally initializes the HUD from this instance. Update later
 * replaces only the collecting troop and its time window, and passes the troop serial on to the
 * HUD.
 */
using System;
using ClientSystem;
using Google.Protobuf.Collections;
using GameEngine.Data.Client;
using Main.Game.Common;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// 采集物单位属性
    /// </summary>
    public class CollectUnitInfo : UnitInfoBase
    {
        public uint DataId;
        public GameEngine.Data.Client.MapBuffWineSource WineData { get; protected set; }
        public GameEngine.Data.Client.MapChestSource ChestData { get; protected set; }

        private DateTime _expireTime;                                       // 采集物的消失时间

        public ulong CollectingTroopSerial { get; protected set; }            // 被采集队伍的id, 0时表示没有被采集
        private DateTime _collectingStartTime;                              // 被采集的时间
        private DateTime _collectingEndTime;                                // 被采集的结束时间

        /// <summary>
        /// Counts toward the collecting end time while a troop is collecting (serial non-zero), and
        /// toward the expiry time otherwise. Convert.ToInt64 rounds the seconds to the nearest
        /// whole number, so an end 90.6 s ahead gives 91. Once the end has passed, the result is 0.
        /// </summary>
        public long RemainingTime
        {
            get
            {
                DateTime now = TimeUtility.ServerUtcNow;
                DateTime endTime = (CollectingTroopSerial == 0 ? _expireTime : _collectingEndTime);
                if (endTime >= now)
                {
                    return Convert.ToInt64((endTime - now).TotalSeconds);
                }

                return 0;
            }
        }

        public Main.Game.Common.CommonDefine.CollectType CollectType;
        public BRASANO.Game.HUD.CollectHUDData HUDData { get { return _hudData as BRASANO.Game.HUD.CollectHUDData; } }


        public string Name { get; protected set; }
        public string Prefab { get; protected set; }

        public CollectUnitInfo(global::Game.Protobuf.Entity.CollectDataToClient serverInfo)
        {
            _hudData = WorldHUDManager.CreateHUDData<HUD.CollectHUDData>(this);

            Id = serverInfo.Serial;
            Type = UnitType.Collect;
            // The server's 2D X,Y become world X,Z, with the height fixed at 0.
            Position = new UnityEngine.Vector3(serverInfo.Position.X, 0, serverInfo.Position.Y);

            DataId = serverInfo.CollectId;
            CollectType = (Main.Game.Common.CommonDefine.CollectType)serverInfo.CollectType;

            // Only the Buff and Chest types read a table. Any other type sets no Radius here and
            // leaves Name and Prefab null.
            if (CollectType == CommonDefine.CollectType.Buff)
            {
                Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T137_WineColliderRadius).Value;
                WineData = FormSystem.Table.MapBuffWineTable.GetData(DataId);
                // A missing row is only logged. Name and Prefab stay null, but the radius read
                // from common settings still applies.
                if (WineData == null)
                {
                    CommonUtility.Debug.LogError(string.Format("WineData id({0}) is null", DataId));
                }
                else
                {
                    Name = FormSystem.GetString(WineData.Name);
                    Prefab = WineData.Prefab;
                }
            }
            else if (CollectType == CommonDefine.CollectType.Chest)
            {
                Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T139_PuzzleboxColliderRadius).Value;
                ChestData = FormSystem.Table.MapChestTable.GetData(DataId);
                if (ChestData == null)
                {
                    CommonUtility.Debug.LogError(string.Format("ChestData id({0}) is null", DataId));
                }
                else
                {
                    Name = FormSystem.GetString(ChestData.Name);
                    Prefab = ChestData.Prefab;
                }
            }

            // ToDateTime yields UTC DateTimes, and RemainingTime compares them against the server
            // UTC clock.
            _expireTime = serverInfo.ExpireTime.ToDateTime();

            CollectingTroopSerial = serverInfo.CollectingTroopSerial;
            _collectingStartTime = serverInfo.CollectingStartTime.ToDateTime();
            _collectingEndTime = serverInfo.CollectingEndTime.ToDateTime();

            // HUD initialization comes last so that it reads the fully populated instance.
            RefreshRelation();
            _hudData?.InitByInfo(this);
        }

        /// <summary>
        /// Only the collecting troop and its start and end times change here. Expiry time, collect
        /// type and table data keep their constructor values.
        /// </summary>
        public void Update(global::Game.Protobuf.Entity.CollectUpdateData serverInfo)
        {
            CollectingTroopSerial = serverInfo.CollectingTroopSerial;
            _collectingStartTime = serverInfo.CollectingStartTime.ToDateTime();
            _collectingEndTime = serverInfo.CollectingEndTime.ToDateTime();

            HUDData.CollectHoldId = CollectingTroopSerial;
        }
    }
}
