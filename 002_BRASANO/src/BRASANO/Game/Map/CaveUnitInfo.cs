/*
 * Holds the client-side state of a cave on the world map. It is built from a full server snapshot
 * and later changed by partial updates. The constructor resolves table data and HUD data and
 * copies the collecting troop and its collecting time window; Update replaces only those
 * collecting fields. UpdateTimePercent turns the window into a progress fraction and pushes it to
 * the HUD only when it changes, so it must be called repeatedly for the progress bar to advance.
 */
using System;
using Game.Protobuf.Entity;
using GameEngine.Data.Client;
using BRASANO.Game;
using BRASANO.Game.HUD;

namespace BRASANO.Game.Map
{
    public class CaveUnitInfo : UnitInfoBase
    {
        public CaveSource CaveData { get; protected set; }
        public uint DataId;
        
        public ulong CollectingTroopSerial { get; protected set; }
        /// <summary>
        /// A troop serial of zero is what marks the cave as not being collected.
        /// </summary>
        public bool IsCollecting { get { return CollectingTroopSerial != 0UL; } }

        private DateTime _expireTime;
        private DateTime _collectingStartTime;
        private DateTime _collectingEndTime;
        
        /// <summary>
        /// Kept as a float so the progress division yields a fraction; it is set from the snapshot
        /// and refreshed by Update.
        /// </summary>
        private float _collectTotalTicks = 0;
        
        public CaveHUDData HUDData { get { return _hudData as CaveHUDData; } }
        public string Name { get; protected set; }
        public string Prefab { get; protected set; }
        public float CollectTimePercent { get; private set; }

        // 剩余采集时间（秒）
        public long CollectRemainTime
        {
            get
            {
                var now = TimeUtility.ServerUtcNow;
                if (_collectingEndTime < now)
                {
                    return 0;
                }
                // Convert.ToInt64 rounds to the nearest whole second instead of truncating, so an
                // end time 12.6 s away reports 13.
                return System.Convert.ToInt64((_collectingEndTime - now).TotalSeconds);
            }
        }
        public CaveUnitInfo(CaveDataToClient serverInfo)
        {
            // The HUD data is created before any field is filled, and InitByInfo runs last so the
            // HUD reads the completed info.
            _hudData = BRASANO.Game.Map.WorldHUDManager.CreateHUDData<CaveHUDData>(this);
            
            Id = serverInfo.Serial;
            Type = UnitType.Cave;
            Position = new UnityEngine.Vector3(serverInfo.Position.X, 0, serverInfo.Position.Y);
            Radius = FormSystem.Table.CommonSettingsTable.GetData(108).Value;
            DataId = serverInfo.CaveId;
            CaveData = FormSystem.Table.CaveTable.GetData(DataId);
            Name = FormSystem.GetString(CaveData.Name);
            Prefab = CaveData.Object;
            _expireTime = serverInfo.ExpireTime.ToDateTime();
            CollectingTroopSerial = serverInfo.CollectingTroopSerial;
            _collectingStartTime = serverInfo.CollectingStartTime.ToDateTime();
            _collectingEndTime = serverInfo.CollectingEndTime.ToDateTime();
            _collectTotalTicks = (_collectingEndTime - _collectingStartTime).Ticks;

            RefreshRelation();
            _hudData?.InitByInfo(this);
        }

        public void Update(CaveUpdateData serverInfo)
        {
            CollectingTroopSerial = serverInfo.CollectingTroopSerial;
            _collectingStartTime = serverInfo.CollectingStartTime.ToDateTime();
            _collectingEndTime = serverInfo.CollectingEndTime.ToDateTime();
            _collectTotalTicks = (_collectingEndTime - _collectingStartTime).Ticks;
            // The HUD gets the new holder before progress is recalculated against the new time
            // window.
            HUDData.CaveHoldId = CollectingTroopSerial;
            UpdateTimePercent();
        }

        public void UpdateTimePercent()
        {
            var value = CalcCollectTimePercent();
            // Returning early on an unchanged value skips redundant HUD writes when this is
            // polled.
            if (value == CollectTimePercent)
            {
                return;
            }
            CollectTimePercent = value;
            HUDData.CaveScoutTimePrecent = CollectTimePercent;
        }

        float CalcCollectTimePercent()
        {
            if (!IsCollecting)
            {
                return 0;
            }
            
            // Guards the division when start equals end.
            if (_collectTotalTicks == 0)
            {
                return 0;
            }
            
            var now = TimeUtility.ServerUtcNow;
            if (now > _collectingEndTime)
            {
                return 1;
            }
            // Long ticks divided by the float total gives a fraction. For example, a window from
            // 10:00:00 to 10:10:00 has 6,000,000,000 ticks; at 10:03:00, 1,800,000,000 elapsed
            // ticks yield 0.3.
            return ((now - _collectingStartTime).Ticks / _collectTotalTicks);
        }
    }
}
