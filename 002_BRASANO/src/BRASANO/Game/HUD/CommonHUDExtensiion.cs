/*
 * Toggles the shared army-info sub-HUDs on a map HUD whose data reports an army-info display type.
 * It chooses which of four sub-HUD kinds to switch based on that type.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public static class CommonHUDExtensiion
    {
        public static void ActiveCommonArmyInfoHUD<T>(this MapHUDBase<T> hud, bool active) where T : IArmyInfoHUDData
        {
            // A null HUD returns at once, and data that is null or not IArmyInfoHUDData skips the
            // whole block, so either case changes nothing.
            if (hud == null)
            {
                return;
            }

            var armyInfoHUDData = hud.GetData() as IArmyInfoHUDData;
            if(armyInfoHUDData != null)
            {
                // None hides all four kinds regardless of active. Every other handled type
                // switches only its own kind and leaves the other three as they were, so changing
                // the type does not hide the kind shown before.
                if (armyInfoHUDData.ArmyInfoDisplayType == Main_TableDefine.ArmyHUDDesplayType.None)
                {
                    hud.ActiveCommonHUD<CommonArmyLevelHUD>(false);
                    hud.ActiveCommonHUD<CommonArmyBossIconHUD>(false);
                    hud.ActiveCommonHUD<CommonArmyNamelHUD>(false);
                    hud.ActiveCommonHUD<CommonArmyIconHUD>(false);
                }
                else if (armyInfoHUDData.ArmyInfoDisplayType == Main_TableDefine.ArmyHUDDesplayType.Level)
                {
                    hud.ActiveCommonHUD<CommonArmyLevelHUD>(active);
                }
                else if (armyInfoHUDData.ArmyInfoDisplayType == Main_TableDefine.ArmyHUDDesplayType.WorldBossIcon)
                {
                    hud.ActiveCommonHUD<CommonArmyBossIconHUD>(active);
                }
                else if(armyInfoHUDData.ArmyInfoDisplayType == Main_TableDefine.ArmyHUDDesplayType.TeamTitle)
                {
                    hud.ActiveCommonHUD<CommonArmyNamelHUD>(active);
                }
                else if (armyInfoHUDData.ArmyInfoDisplayType == Main_TableDefine.ArmyHUDDesplayType.Icon)
                {
                    hud.ActiveCommonHUD<CommonArmyIconHUD>(active);
                }
                else
                {
                    // Unhandled display types only log a warning and change no sub-HUD.
                    CommonUtility.Debug.LogWarning("ActiveCommonArmyInfoHUD Not imp displayType : " + armyInfoHUDData.ArmyInfoDisplayType.ToString());
                }
            }
        }
    }
}
