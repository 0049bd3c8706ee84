/*
 * Shows an army unit's team title at one detail level, under an anchor 100 units below the HUD
 * with the name widget a further 18.3 units down. An id change renames the GameObject and a
 * position change moves the HUD. A title change turns the stored title value into display text
 * before showing it.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 士兵名字
    /// </summary>
    public class CommonArmyNamelHUD : MapHUDBase<IArmyInfoHUDData>
    {
        [Header("LOD Parent")]
        public Transform HUDNormal_LOD0_Parent;

        [Header("LOD0 Components")]
        private Widget_MapObject_ArmyNameTemplate _lod0_Name;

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
            CreateHUDComponentTemplate(ref _lod0_Name, HUDNormal_LOD0_Parent, new Vector3(0.0f, -18.3f, 0), Vector3.zero);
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
                case IArmyInfoHUDData.ArmyTeamTitle_PropertyID:
                    ScheduleRefreshHUDFunc(HandleArmyTeamTitleChange);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region OnPropertyChanged

        private void HandleIdChange(IArmyInfoHUDData data)
        {
            // Builds the name from the prefix plus the id, so id 7 gives CommonArmyNamelHUD_7.
            gameObject.name = "CommonArmyNamelHUD_" + data.Id.ToString();
        }

        private void HandlePositionChange(IArmyInfoHUDData data)
        {
            transform.position = data.Position;
        }

        private void HandleArmyTeamTitleChange(IArmyInfoHUDData data)
        {
            // ArmyTeamTitle is not shown directly. FormSystem.GetString converts it to a string,
            // and the widget displays whatever that lookup returns.
            string title = FormSystem.GetString(data.ArmyTeamTitle);
            _lod0_Name.SetName(title);
        }
        #endregion
    }
}
