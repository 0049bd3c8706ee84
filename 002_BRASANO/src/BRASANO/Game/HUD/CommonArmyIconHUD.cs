/*
 * Shows an army unit's icon at one detail level, under an anchor 100 units below the HUD with the
 * icon a further 18.3 units down. The id renames the GameObject, the position moves the HUD, and
 * ArmyIconName is passed to the icon widget.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 士兵的icon
    /// </summary>
    public class CommonArmyIconHUD : MapHUDBase<IArmyInfoHUDData>
    {
        [Header("LOD Parent")]
        public Transform HUDNormal_LOD0_Parent;

        [Header("LOD0 Components")]
        private Widget_MapObject_ArmyIconTemplate _lod0_Icon;

        #region implement MapHUDBase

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
            CreateHUDComponentTemplate(ref _lod0_Icon, HUDNormal_LOD0_Parent, new Vector3(0.0f, -18.3f, 0), Vector3.zero);
        }

        /// <summary>
        /// Any other id, including the level and title properties, is ignored here; the level and
        /// name HUDs react to those instead.
        /// </summary>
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
                case IArmyInfoHUDData.ArmyIconName_PropertyID:
                    ScheduleRefreshHUDFunc(HandleArmyIconNameChange);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region OnPropertyChanged

        private void HandleIdChange(IArmyInfoHUDData data)
        {
            // Builds the name from the prefix plus the id, so id 42 gives CommonArmyIconHUD_42 and
            // each instance can be told apart in the scene hierarchy.
            gameObject.name = "CommonArmyIconHUD_" + data.Id.ToString();
        }

        private void HandlePositionChange(IArmyInfoHUDData data)
        {
            transform.position = data.Position;
        }

        private void HandleArmyIconNameChange(IArmyInfoHUDData data)
        {
            _lod0_Icon.SetIcon(data.ArmyIconName);
        }
        #endregion
    }
}
