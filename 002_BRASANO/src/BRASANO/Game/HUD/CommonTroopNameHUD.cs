/*
 * Displays a troop's name plate with player and guild names in a relation color, kept at the
 * troop's map position. Property changes are dispatched by id to handlers through
 * ScheduleRefreshHUDFunc. The plate is visible only when the troop is neither selected nor in
 * battle. Both the IsSelected and IsInBattle handlers apply that same rule.
 */
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public class CommonTroopNameHUD : MapHUDBase<ITroopNameHUDData>
    {
        public Transform TroopHUDNormal_LOD0_Parent;

        protected Widget_TroopNameTemplate TroopName_LOD0;

        /// <summary>
        /// 静态物件使用TroopHUD
        /// </summary>
        protected override HLODGroupType SetLODGroupType => HLODGroupType.TroopHUD;

        protected override void InitLODParent()
        {
            // The parent sits at offset (0, -100, 0), the same parent name and offset used by
            // CommonTroopTimeHUD.
            InitParentByPos(ref TroopHUDNormal_LOD0_Parent, TroopHUDParentName.TroopHUDNormal_LOD0_Parent, new Vector3(0, -100, 0));
        }

        protected override void InitTemplate()
        {
            // The widget sits a further 18.3 units below its parent.
            CreateHUDComponentTemplate(ref TroopName_LOD0, TroopHUDNormal_LOD0_Parent, new Vector3(0, -18.3f, 0));
        }

        /// <summary>
        /// HUD数据值变化回调
        /// </summary>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            // Ids not listed here, such as State or TroopHpPercentage, cause no refresh on this
            // HUD.
            switch (propertyId)
            {
                case TroopHUDDataPropertyID.ControlRelationType:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;
                case TroopHUDDataPropertyID.Name:
                    ScheduleRefreshHUDFunc(HandleNameChange);
                    break;
                case TroopHUDDataPropertyID.GuildName:
                    ScheduleRefreshHUDFunc(HandleGuildNameChange);
                    break;
                case TroopHUDDataPropertyID.Position:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case TroopHUDDataPropertyID.IsSelected:
                    ScheduleRefreshHUDFunc(HandleIsSelectedChange);
                    break;
                case TroopHUDDataPropertyID.IsInBattle:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;
            }
        }

        #region 刷新

        private void HandleRelationChange(ITroopNameHUDData data)
        {
            SetColorByRelation(data.RelationType);
        }

        private void HandleNameChange(ITroopNameHUDData data)
        {
            TroopName_LOD0.SetPlayerName(data.Name);
            gameObject.name = $"CommonTroopNameHUD_{data.Name}";
        }

        private void HandleGuildNameChange(ITroopNameHUDData data)
        {
            TroopName_LOD0.SetGuildName(data.GuildName);
        }

        private void HandlePositionChange(ITroopNameHUDData data)
        {
            transform.position = data.Position;
        }

        private void HandleIsSelectedChange(ITroopNameHUDData data)
        {
            // Both flags are re-read whichever one changed, e.g. unselected but in battle gives
            // false and hides the plate.
            TroopName_LOD0.ChangeActive(!data.IsSelected && !data.IsInBattle);
        }
        private void HandleIsInBattleChange(ITroopNameHUDData data)
        {
            TroopName_LOD0.ChangeActive(!data.IsSelected && !data.IsInBattle);
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColorByRelation(UnitRelationType relationType)
        {
            // The relation enum is passed as an int to the config's color lookup.
            Color color = ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int) relationType);
            TroopName_LOD0.SetRelativeColor(color);
        }

        #endregion
    }
}
