/*
 * Displays a troop's info panel (hero icon, player and guild name, HP and energy bars, troop
 * count, relation colors) at the troop's map position, visible only while the troop is selected.
 * InitData sets the energy, HP and troop-count parts on or off once from ActiveBattleValueObj.
 * Afterwards, only the energy part follows IsInBattle. Property changes are dispatched by id to
 * handlers through ScheduleRefreshHUDFunc. The hero frame color depends on both RelationType and
 * IsAlive, so both changes call SetInfoColor. The troop count shows either a number or a question
 * mark, chosen by IsShowAliveCount.
 */
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public class CommonTroopInfoHUD : MapHUDBase<ITroopInfoHUDData>
    {
        /// <summary>
        /// Parent transform for the info widget, placed at offset (0, 70, 70) by InitLODParent.
        /// </summary>
        public Transform TroopHUDInfo_LOD0_Parent;

        protected Widget_TroopInfoTemplate TroopInfo_LOD0;

        /// <summary>
        /// 静态物件使用TroopHUD
        /// </summary>
        protected override HLODGroupType SetLODGroupType => HLODGroupType.TroopHUD;

        protected override void InitLODParent()
        {
            InitParentByPos(ref TroopHUDInfo_LOD0_Parent, TroopHUDParentName.TroopHUDInfo_LOD0_Parent, new Vector3(0, 70, 70));
        }

        protected override void InitTemplate()
        {
            CreateHUDComponentTemplate(ref TroopInfo_LOD0, TroopHUDInfo_LOD0_Parent);
        }

        protected override void InitComponent()
        {
            // Centers the widget's pivot and moves its anchored position 190 units up.
            TroopInfo_LOD0.SetPivotAndAncoredPosition(new Vector2(0.5f, 0.5f), new Vector2(0, 190));
        }

        protected override void InitData(ICommonMapHUDData Data)
        {
            // Base initialization runs before the visibility of the widget's sub-roots is set.
            base.InitData(Data);

            // Data that is not ITroopInfoHUDData gives null here, and the sub-root toggles are
            // skipped.
            var commonTroopInfoHUDData = Data as ITroopInfoHUDData;

            if (commonTroopInfoHUDData != null)
            {
                // One flag drives all three parts, so energy, HP and count are shown or hidden
                // together.
                bool isActive = commonTroopInfoHUDData.ActiveBattleValueObj();

                TroopInfo_LOD0.ChangeEnergyRootActive(isActive);
                TroopInfo_LOD0.ChangeHpRootActive(isActive);
                TroopInfo_LOD0.ChangeTroopCountActive(isActive);
            }
        }

        /// <summary>
        /// HUD数据值变化回调
        /// </summary>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            // Ids not listed here, such as Id, CastSkillHeroId or PathRemainingTime, cause no
            // refresh on this HUD.
            switch (propertyId)
            {
                case TroopHUDDataPropertyID.ControlRelationType:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;
                case TroopHUDDataPropertyID.State:
                    ScheduleRefreshHUDFunc(HandleUnitStateChange);
                    break;
                case TroopHUDDataPropertyID.MainHeroSettingId:
                    ScheduleRefreshHUDFunc(HandleMainHeroIdChange);
                    break;
                case TroopHUDDataPropertyID.Name:
                    ScheduleRefreshHUDFunc(HandleNameChange);
                    break;
                case TroopHUDDataPropertyID.GuildName:
                    ScheduleRefreshHUDFunc(HandleGuildNameChange);
                    break;
                case TroopHUDDataPropertyID.IsAlive:
                    ScheduleRefreshHUDFunc(HandleIsAliveChange);
                    break;
                case TroopHUDDataPropertyID.TroopHpPercentage:
                    ScheduleRefreshHUDFunc(HandleTroopHpChange);
                    break;
                case TroopHUDDataPropertyID.AngerPercentage:
                    ScheduleRefreshHUDFunc(HandleAngerPercentageChange);
                    break;
                case TroopHUDDataPropertyID.TroopAliveCount:
                    ScheduleRefreshHUDFunc(HandleTroopAliveCountChange);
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

        private void HandleRelationChange(ITroopInfoHUDData data)
        {
            SetColorByRelation(data.RelationType);
            // A relation change also recolors the hero frame, because living troops use the
            // relation color there.
            SetInfoColor(data.RelationType, data.IsAlive);
        }

        private void HandleUnitStateChange(ITroopInfoHUDData data)
        {
            // A state change picks between the live count and the question mark.
            if (data.IsShowAliveCount())
            {
                TroopInfo_LOD0.SetTroopCount(data.TroopAliveCount);
            }
            else
            {
                TroopInfo_LOD0.SetTroopCountQuestion();
            }
        }

        private void HandleMainHeroIdChange(ITroopInfoHUDData data)
        {
            var id = data.MainHeroSettingId;
            TroopInfo_LOD0.SetMainHeroIcon(id);
        }

        private void HandleNameChange(ITroopInfoHUDData data)
        {
            TroopInfo_LOD0.SetPlayerName(data.Name);
            gameObject.name = $"CommonTroopInfoHUD_{data.Name}";
        }

        private void HandleGuildNameChange(ITroopInfoHUDData data)
        {
            TroopInfo_LOD0.SetGuildName(data.GuildName);
        }

        private void HandleIsAliveChange(ITroopInfoHUDData data)
        {
            SetInfoColor(data.RelationType, data.IsAlive);
        }

        private void HandleTroopHpChange(ITroopInfoHUDData data)
        {
            TroopInfo_LOD0.UpdateHpPercent(data.TroopHpPercentage);
        }

        private void HandleAngerPercentageChange(ITroopInfoHUDData data)
        {
            TroopInfo_LOD0.UpdateEnergyPercent(data.AngerPercentage);
        }

        private void HandleTroopAliveCountChange(ITroopInfoHUDData data)
        {
            // While the count is hidden, count changes are ignored and the question mark stays.
            // The number returns on the next state change that passes IsShowAliveCount.
            if (data.IsShowAliveCount())
            {
                TroopInfo_LOD0.SetTroopCount(data.TroopAliveCount);
            }
        }

        private void HandlePositionChange(ITroopInfoHUDData data)
        {
            transform.position = data.Position;
        }

        private void HandleIsSelectedChange(ITroopInfoHUDData data)
        {
            // The whole info widget follows selection.
            TroopInfo_LOD0.ChangeActive(data.IsSelected);
        }
        private void HandleIsInBattleChange(ITroopInfoHUDData data)
        {
            // Only the energy root follows battle state; the HP and count roots keep what InitData
            // set.
            TroopInfo_LOD0.ChangeEnergyRootActive(data.IsInBattle);
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetInfoColor(UnitRelationType relationType, bool isAlive)
        {
            // A dead troop overrides relation, e.g. an ally with IsAlive false gets a gray frame.
            if (!isAlive)
            {
                TroopInfo_LOD0.SetHeroFrameColor(Color.gray);
            }
            else
            {
                Color color = ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)relationType);
                TroopInfo_LOD0.SetHeroFrameColor(color);
            }
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColorByRelation(UnitRelationType relationType)
        {
            // For a living troop, the relative color and the hero frame get the same relation
            // color.
            Color color = ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)relationType);
            TroopInfo_LOD0.SetRelativeColor(color);
        }

        #endregion
    }
}
