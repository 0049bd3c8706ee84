/*
 * Drives the map HUD for a world boss from NpcHUDData. A single parent transform, raised 70 on z,
 * holds the lose widget, and InitComponent turns its text and animation off. HandleHUDDataChanged
 * hands a handler for each listed property to ScheduleRefreshHUDFunc. The handlers rename the
 * object, follow the position, toggle the lose animation, and show or hide the common hero and
 * army info HUDs.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 世界BOSSHUD
    /// </summary>
    public class WorldBossHUD : MapHUDBase<NpcHUDData>
    {
        // LOD Parent
        [Header("LOD Parent")] public Transform NpcHUDControl_LOD0_Parent;
        // LOD0 Components
        [Header("LOD0 Components")] Widget_TroopLoseTemplate TroopLose_LOD0;
        protected override HLODGroupType SetLODGroupType
        {
            get
            {
                return HLODGroupType.NPCHUD;
            }
        }
        protected override void InitLODParent()
        {
            InitParentByPos(ref NpcHUDControl_LOD0_Parent, "NpcHUDControl_LOD0_Parent", new Vector3(0.0f, 0.0f, 70.0f), new Vector3(0f, 0f, 0f));
        }
        protected override void InitTemplate()
        {
            CreateHUDComponentTemplate(ref TroopLose_LOD0, NpcHUDControl_LOD0_Parent);
        }
        protected override void InitComponent()
        {
            TroopLose_LOD0.SetLoseText(false);
            TroopLose_LOD0.SetLoseAnim(false);
        }
        /// <summary>
        /// IsAlive has no case here, so the hero HUD condition is recomputed only when IsInBattle
        /// or ArmyTeamTitle changes.
        /// </summary>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            switch (propertyId)
            {
                case (int)HUDDataPropertyType.Id:
                    ScheduleRefreshHUDFunc(HandleIdChange);
                    break;
                case (int)HUDDataPropertyType.Position:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case (int)HUDDataPropertyType.IsInBattle:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;
                case (int)HUDDataPropertyType.ArmyTeamTitle:
                    ScheduleRefreshHUDFunc(HandleArmyTeamTitleChange);
                    break;
                case (int)HUDDataPropertyType.IsPlayLoseAnim:
                    ScheduleRefreshHUDFunc(HandleIsPlayLoseAnimChange);
                    break;
                case (int)HUDDataPropertyType.IsWorldBoss:
                    ScheduleRefreshHUDFunc(HandleIsIsWorldBossChange);
                    break;
            }
        }

        void HandleIdChange(NpcHUDData data)
        {
            // For example, Id 12 gives the name "TES_WorldBossHUD_12".
            gameObject.name = "TES_WorldBossHUD_" + data.Id.ToString();
        }
        void HandlePositionChange(NpcHUDData data)
        {
            transform.position = data.Position;
        }

        private float LineLength = 300.0f;
        void HandleIsInBattleChange(NpcHUDData data)
        {
            // Shown only while the boss is both in battle and alive; HandleArmyTeamTitleChange
            // applies the same rule.
            this.ActiveCommonHUD<CommonTroopHeroHUD>(data.IsInBattle && data.IsAlive);
        }
        void HandleArmyTeamTitleChange(NpcHUDData data)
        {
            this.ActiveCommonHUD<CommonTroopHeroHUD>(data.IsInBattle && data.IsAlive);
        }

        void HandleIsPlayLoseAnimChange(NpcHUDData data)
        {
            TroopLose_LOD0.SetLoseAnim(data.IsPlayLoseAnim);
        }

        void HandleIsIsWorldBossChange(NpcHUDData data)
        {
            // The army info HUD follows IsWorldBoss directly, with no battle or alive check.
            this.ActiveCommonArmyInfoHUD(data.IsWorldBoss);
        }
    }
}
