/*
 * Shows the map overlay for an NPC spawned by an item, with the same layout as the plain NPC HUD:
 * one defeat widget at LOD0, plus shared army-info and battle-hero HUDs from the base class. Each
 * data property change is routed by id to a handler that renames, moves or toggles parts of the
 * HUD. The object is named with the TES_NpcSpawnByItemHUD_ prefix followed by the id.
 */
using DG.Tweening;
using UnityEngine;
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD {
    /// <summary>
    /// NpcSpawnByItemHUD
    /// </summary>
    public class NpcSpawnByItemHUD : MapHUDBase<NpcHUDData> {
        [Header("LOD Parent")]
        public Transform NpcHUDControl_LOD0_Parent;
        
        #region Static LOD0 Components

        Widget_TroopLoseTemplate TroopLose_LOD0;

        #endregion

        protected override HLODGroupType SetLODGroupType => HLODGroupType.NPCHUD;

        protected override void InitLODParent() {
            // The single group sits 70 forward along z from the HUD root.
            InitParentByPos(ref NpcHUDControl_LOD0_Parent, "NpcHUDControl_LOD0_Parent",new Vector3(0, 0, 70));
        }

        protected override void InitTemplate() {
            // Static
            CreateHUDComponentTemplate(ref TroopLose_LOD0, NpcHUDControl_LOD0_Parent);
        }

        /// <summary>
        /// Lose text and animation start hidden; only the animation is switched later, by
        /// IS_PLAY_LOSE_ANIM_PROP.
        /// </summary>
        protected override void InitComponent() {
            TroopLose_LOD0.SetLoseText(false);
            TroopLose_LOD0.SetLoseAnim(false);
        }

        protected override void HandleHUDDataChanged(int propertyId) {
            switch (propertyId) {
                case NpcHUDData.ID_PROP:
                    ScheduleRefreshHUDFunc(HandleIdChange);
                    break;
                case NpcHUDData.POSITION_PROP:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case NpcHUDData.IS_IN_BATTLE_PROP:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;
                case NpcHUDData.ARMY_TEAM_TITLE_PROP:
                    ScheduleRefreshHUDFunc(HandleArmyTeamTitleChange);
                    break;
                case NpcHUDData.IS_QUEST_STAGE_PROP:
                    ScheduleRefreshHUDFunc(HandleIsQuestStageChange);
                    break;
                case NpcHUDData.IS_PLAY_LOSE_ANIM_PROP:
                    ScheduleRefreshHUDFunc(HandleIsPlayLoseAnimChange);
                    break;
            }
        }
        
        #region 逻辑处理函数

        /// <summary>
        /// id修改时
        /// <param name="data">对象数据</param>
        /// </summary>
        private void HandleIdChange(NpcHUDData data) {
            gameObject.name = "TES_NpcSpawnByItemHUD_" + data.Id;
        }
        
        /// <summary>
        /// 位置修改时
        /// </summary>
        /// <param name="data"></param>
        private void HandlePositionChange(NpcHUDData data) {
            // Moves the whole HUD root, so the LOD group follows the NPC.
            transform.position = data.Position;
        }
        
        /// <summary>
        /// 状态修改时
        /// </summary>
        private void HandleIsInBattleChange(NpcHUDData data) {
            // Army info here depends only on the battle and quest-stage flags, not IsAlive, while
            // the hero HUD needs both IsInBattle and IsAlive. For example, an NPC that is out of
            // battle and dead still shows army info.
            this.ActiveCommonArmyInfoHUD<NpcHUDData>(!data.IsInBattle && !data.IsQuestStage);
            this.ActiveCommonHUD<CommonTroopHeroHUD>(data.IsInBattle && data.IsAlive); // HUDLazyLoadingWidget ShowWidget会判断对象是否Active状态
        }
        
        /// <summary>
        /// 部队标题修改时
        /// </summary>
        private void HandleArmyTeamTitleChange(NpcHUDData data) {
            this.ActiveCommonHUD<CommonTroopHeroHUD>(data.IsInBattle && data.IsAlive); // HUDLazyLoadingWidget ShowWidget会判断对象是否Active状态
        }
        
        /// <summary>
        /// 副本关卡标识修改时
        /// </summary>
        private void HandleIsQuestStageChange(NpcHUDData data) {
            // Uses the same rule as the battle handler, so a change to either flag leads to the
            // same army-info state.
            this.ActiveCommonArmyInfoHUD<NpcHUDData>(!data.IsInBattle && !data.IsQuestStage);
        }

        private void HandleIsPlayLoseAnimChange(NpcHUDData data) {
            TroopLose_LOD0.SetLoseAnim(data.IsPlayLoseAnim);
        }

        #endregion
    }
}
