#region Using

using System;
using BRASANO.Game.Map;
using UnityEngine;

#endregion

namespace BRASANO.Game.HUD
{
    /// <inheritdoc cref="IMapHUDData" />
    /// <summary>
    /// 采集点HUD数据 
    /// </summary>
    public class CollectHUDData : MapHUDDataBase
    {
        // Ids of the properties under the names the HUDs switch on (HUDDataTypeMapping).
        public const int CollectHoldId_PropertyID = (int)HUDDataPropertyType.CollectHoldId;

        private ulong _collectHoldId;
        public ulong CollectHoldId
        {
            get => _collectHoldId;
            set => this.SetField<ulong>(ref this._collectHoldId, value, "CollectHoldId");
        }
        

        /// <summary>
        /// A failed cast only logs and returns, so the label keeps whatever data it held before.
        /// </summary>
        public override void InitByInfo(IUnitInfo Info)
        {
            CollectUnitInfo collectInfo = Info as CollectUnitInfo;
            if (collectInfo == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to castle failed");
                return;
            }

            Id = collectInfo.Id;
            State = collectInfo.State;
            RelationType = collectInfo.Relation;
            Name = collectInfo.Name;
            Position = collectInfo.Position;
            // Writes through the property, so SetField runs
            // and a change notice is raised for CollectHoldId.
            CollectHoldId = collectInfo.CollectingTroopSerial;
        }
        //--------------新战
        public override HUDCreateRule GetHUDCreateRule()
        {
            // Gathering spot labels are always created.
            return HUDCreateRule.AlwaysCreate;
        }
    }
}
