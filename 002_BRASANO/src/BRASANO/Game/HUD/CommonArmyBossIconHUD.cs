/*
 * Shows a world-boss icon over an army unit at a single detail level. One anchor is placed 100
 * units below the HUD, and the boss widget is built under it. InitComponent then switches the
 * widget's boss display on. Only id and position changes are handled: the id renames the
 * GameObject and the position moves the HUD.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// Boss的icon
    /// </summary>
    public class CommonArmyBossIconHUD : MapHUDBase<IArmyInfoHUDData>
    {
        [Header("LOD Parent")]
        public Transform HUDNormal_LOD0_Parent;

        [Header("LOD0 Components")]
        private Widget_MapObject_WorldBossTemplate WorldBoss_LOD0;

        #region implement MapHUDBase

        /// <summary>
        /// Shares the NPCHUD group with the other army overlays in this set.
        /// </summary>
        protected override HLODGroupType SetLODGroupType
        {
            get { return HLODGroupType.NPCHUD; }
        }

        protected override void InitLODParent()
        {
            InitParentByPos(ref HUDNormal_LOD0_Parent, "HUDNormal_LOD0_Parent", new Vector3(0, -100, 0), Vector3.zero);
        }

        protected override void InitTemplate()
        {
            CreateHUDComponentTemplate(ref WorldBoss_LOD0, HUDNormal_LOD0_Parent, Vector3.zero, Vector3.zero);
        }

        /// <summary>
        /// Depends on InitTemplate having already created WorldBoss_LOD0, since this dereferences
        /// it without a check.
        /// </summary>
        protected override void InitComponent()
        {
            WorldBoss_LOD0.SetBossActive(true);
        }

        protected override void HandleHUDDataChanged(int propertyId)
        {
            switch (propertyId)
            {
                case ICommonMapHUDData.Id_PropertyID:
                    ScheduleRefreshHUDFunc(HandleIdChange);
                    break;
                case ICommonMapHUDData.Position_PropertyID:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region OnPropertyChanged

        private void HandleIdChange(IArmyInfoHUDData data)
        {
            gameObject.name = "CommonArmyBossIconHUD_" + data.Id.ToString();
        }

        private void HandlePositionChange(IArmyInfoHUDData data)
        {
            transform.position = data.Position;
        }

        #endregion
    }
}
