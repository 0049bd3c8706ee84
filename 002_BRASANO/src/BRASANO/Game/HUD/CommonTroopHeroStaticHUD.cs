/*
 * Displays a troop's hero widget (main hero icon, guild name, HP and energy bars, skill effects)
 * at a map position. The init hooks create the parent transform and then the single widget,
 * TroopHero_LOD0, and hide the widget's name. HandleHUDDataChanged maps each property id to one
 * handler through ScheduleRefreshHUDFunc, and each handler reads the data and pushes a value into
 * the widget. CastSkillHeroId and IsActiveTakingSkill act as one-shot triggers: the handler plays
 * the effect and then resets the field to 0 or false. OnDetachData also resets both fields before
 * detaching.
 */
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public class CommonTroopHeroStaticHUD : MapHUDBase<ITroopHeroStaticHUDData>
    {
        /// <summary>
        /// Parent transform for the hero widget, passed by ref to InitParentByPos in InitLODParent.
        /// </summary>
        public Transform TroopHUDHero_LOD0_Parent;

        /// <summary>
        /// The only widget every handler writes to; it is created in InitTemplate, so handlers rely
        /// on InitTemplate having run.
        /// </summary>
        protected Widget_TroopHeroTemplate TroopHero_LOD0;

        /// <summary>
        /// 静态物件使用TroopHUD
        /// </summary>
        protected override HLODGroupType SetLODGroupType => HLODGroupType.TroopHUD;

        protected override void InitLODParent()
        {
            InitParentByPos(ref TroopHUDHero_LOD0_Parent, TroopHUDParentName.TroopHUDHero_LOD0_Parent, new Vector3(0, 0, 0));
        }

        protected override void InitTemplate()
        {
            // The widget is placed at offset (0, 100, 0) under TroopHUDHero_LOD0_Parent.
            CreateHUDComponentTemplate(ref TroopHero_LOD0, TroopHUDHero_LOD0_Parent, new Vector3(0, 100, 0));
        }

        protected override void InitComponent()
        {
            // The widget's own name label is turned off; name changes here only rename the
            // GameObject.
            TroopHero_LOD0.SetNameActive(false);
        }

        protected override void OnDetachData()
        {
            // Detach can run with no data bound, so the trigger fields are reset only when _data
            // exists.
            if (_data != null)
            {
                _data.CastSkillHeroId = 0;
                _data.IsActiveTakingSkill = false;
            }

            // The base detach runs after the reset, while _data is still available to write to.
            base.OnDetachData();
        }

        /// <summary>
        /// HUD数据值变化回调
        /// </summary>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            // Ids not listed here, such as State, IsSelected or TroopAliveCount, cause no refresh
            // on this HUD.
            switch (propertyId)
            {
                case TroopHUDDataPropertyID.ID:
                    ScheduleRefreshHUDFunc(HandleIdChange);
                    break;
                case TroopHUDDataPropertyID.ControlRelationType:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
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
                case TroopHUDDataPropertyID.TroopHpPercentage:
                    ScheduleRefreshHUDFunc(HandleTroopHpChange);
                    break;
                case TroopHUDDataPropertyID.AngerPercentage:
                    ScheduleRefreshHUDFunc(HandleAngerPercentageChange);
                    break;
                case TroopHUDDataPropertyID.Position:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case TroopHUDDataPropertyID.IsInBattle:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;
                case TroopHUDDataPropertyID.CastSkillHeroId:
                    ScheduleRefreshHUDFunc(HandleCastSkillHeroIdChange);
                    break;
                case TroopHUDDataPropertyID.IsActiveTakingSkill:
                    ScheduleRefreshHUDFunc(HandleIsActiveTakingSkillChange);
                    break;
            }
        }

        #region 刷新

        private void HandleIdChange(ITroopHeroStaticHUDData data)
        {
            // Only fortress data is named by id, e.g. Id 12 gives
            // "CommonTroopHeroStaticHUD_Fortress12"; HandleNameChange leaves fortress names alone.
            if (data is FortressHUDData)
            {
                gameObject.name = $"CommonTroopHeroStaticHUD_Fortress{data.Id}";
            }
        }

        private void HandleRelationChange(ITroopHeroStaticHUDData data)
        {
            SetColorByRelation(data.RelationType);
        }

        private void HandleMainHeroIdChange(ITroopHeroStaticHUDData data)
        {
            var id = data.MainHeroSettingId;

            TroopHero_LOD0.SetMainHeroIcon(id);
        }


        private void HandleNameChange(ITroopHeroStaticHUDData data)
        {
            if (data is FortressHUDData)
            {
                return;
            }

            gameObject.name = $"CommonTroopHeroStaticHUD_{data.Name}";
        }

        private void HandleGuildNameChange(ITroopHeroStaticHUDData data)
        {
            TroopHero_LOD0.SetGuildName(data.GuildName);
        }

        private void HandleTroopHpChange(ITroopHeroStaticHUDData data)
        {
            TroopHero_LOD0.UpdateHpPercent(data.TroopHpPercentage);
        }

        private void HandleAngerPercentageChange(ITroopHeroStaticHUDData data)
        {
            TroopHero_LOD0.UpdateEnergyPercent(data.AngerPercentage);
        }

        private void HandlePositionChange(ITroopHeroStaticHUDData data)
        {
            transform.position = data.Position;
        }

        /// <summary>
        /// Root visibility depends on both IsInBattle and MainHeroSettingId, computed in
        /// IsHeroRootActive.
        /// </summary>
        private void HandleIsInBattleChange(ITroopHeroStaticHUDData data)
        {
            ActiveHeroRootAndLine(data);
        }

        /// <summary>
        /// 释放主动技能
        /// </summary>
        private void HandleCastSkillHeroIdChange(ITroopHeroStaticHUDData data)
        {
            // Zero means nothing to play, so a reset to 0 from this handler or from OnDetachData
            // plays no effect.
            if (data.CastSkillHeroId == 0)
            {
                return;
            }

            // If the caster is the main hero, only the main effect plays. Otherwise the caster is
            // shown as the second hero, e.g. main 1001 and caster 1002 sets the second icon to
            // 1002 and plays both second-hero effects.
            if (data.CastSkillHeroId == data.MainHeroSettingId)
            {
                TroopHero_LOD0.ActiveMainHeroSkillFx();
            }
            else
            {
                TroopHero_LOD0.SetSecondHeroIcon((int)data.CastSkillHeroId);
                TroopHero_LOD0.ActiveSecondHeroSkillFx();
                TroopHero_LOD0.PlayHeroActiveSecondHeroSkill();
            }

            // Reset so the next cast, even by the same hero, registers as a new value.
            data.CastSkillHeroId = 0;
        }
        /// <summary>
        /// 释放吃技能特效
        /// </summary>
        private void HandleIsActiveTakingSkillChange(ITroopHeroStaticHUDData data)
        {
            // Only a transition to true plays the effect; false is a no-op.
            if (!data.IsActiveTakingSkill)
            {
                return;
            }

            TroopHero_LOD0.PlayTakingSkillDamageFx();

            // Reset so a later hit can set the flag to true again.
            data.IsActiveTakingSkill = false;
        }

        /// <summary>
        /// 激活英雄
        /// </summary>
        private void ActiveHeroRootAndLine(ITroopHeroStaticHUDData data)
        {
            bool isHeroRootActive = IsHeroRootActive(data);

            TroopHero_LOD0.ChangeHeroRootActive(isHeroRootActive);
            // The frame line is always switched off here, whatever the battle state.
            TroopHero_LOD0.ChangeHeroFrameLineActive(false);
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColorByRelation(UnitRelationType relationType)
        {
            // The relation enum is passed as an int to the config's color lookup.
            Color color = ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int) relationType);
            TroopHero_LOD0.SetRelativeColor(color);
        }

        #endregion

        #region 获取当前状态

        private bool IsHeroRootActive(ITroopHeroStaticHUDData data)
        {
            // Both conditions must hold, e.g. in battle with MainHeroSettingId 0 keeps the hero
            // root hidden.
            return data.IsInBattle && data.MainHeroSettingId != 0;
        }

        #endregion
    }
}
