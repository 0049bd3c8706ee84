/*
 * Shows a player's head icon and frame, both looked up in the player avatar table. When
 * UseOldHudLoad is set, images load at once. Otherwise, a load for an image that is not active in
 * the hierarchy is stored as a pending name and flag, and FixedUpdate performs it on a later
 * physics step. A direct load clears the pending entry, so an older name cannot overwrite the
 * newer image afterwards.
 */
using ClientSystem;
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    [System.Serializable]
    public class Widget_Head_Circle : HUDComponentBase
    {
        public Image HeadIcon;
        public Image NobodyIcon;
        public Image Frame;

        /// <summary>
        /// Pending image names for the deferred path; FixedUpdate consumes each one together with
        /// its flag.
        /// </summary>
        private string IconName = string.Empty;
        private string FrameName = string.Empty;
        private bool _updateIconName = false;
        private bool _updateFrameName = false;

        public void SetHeroData(uint avatarHeroId)
        {
            var playerAvatar = FormSystem.Table.PlayerAvatarTable.GetData(avatarHeroId);
            // An id with no table row shows the placeholder icon and loads nothing.
            bool hasHead = (null != playerAvatar);
            NobodyIcon.gameObject.SetActive(!hasHead);
            HeadIcon.gameObject.SetActive(hasHead);

            if (hasHead)
            {
                string iconName = string.Empty;
                if (null != playerAvatar)
                {
                    iconName = playerAvatar.Pic;
                }
                if (GameConfig.GameSetting.UseOldHudLoad)
                {
                    RenderSystem.LoadImage(iconName, MainScript.UISimpleIconType.PlayerFace, HeadIcon, this.IconRecorder, false, true);
                }
                else
                {
                    // HeadIcon was activated just above, so this is false only when one of its
                    // ancestors is inactive.
                    if (!HeadIcon.gameObject.activeInHierarchy)
                    {
                        IconName = iconName;
                        _updateIconName = true;
                    }
                    else
                    {
                        IconName = string.Empty;
                        _updateIconName = false;
                        RenderSystem.LoadImage(iconName, MainScript.UISimpleIconType.PlayerFace, HeadIcon, this.IconRecorder, false, true);
                    }
                }

            }
        }

        void FixedUpdate()
        {
            // Returns while the game setting object is missing, so pending loads wait until it
            // exists.
            if (!GameConfig.GameSetting)
                return;

            if (GameConfig.GameSetting.UseOldHudLoad)
            {
                return;
            }
            // Both the flag and a non-empty name are needed; after loading, both are cleared so
            // each pending image loads once.
            if (_updateIconName && !string.IsNullOrEmpty(IconName))
            {
                RenderSystem.LoadImage(IconName, MainScript.UISimpleIconType.PlayerFace, HeadIcon, this.IconRecorder, false, true);
                IconName = string.Empty;
                _updateIconName = false;
            }
            if (_updateFrameName && !string.IsNullOrEmpty(FrameName))
            {
                RenderSystem.LoadImage(FrameName, MainScript.UISimpleIconType.HeadFrame, Frame, this.IconRecorder, false, true);
                FrameName = string.Empty;
                _updateFrameName = false;
            }
        }

        public void SetFrameData(uint avatarFrameId)
        {
            var avatarData = FormSystem.Table.PlayerAvatarTable.GetData(avatarFrameId);
            // An unknown frame id falls back to the default frame id from the common settings
            // table; if that setting is missing, the error is logged and the frame is left
            // unchanged.
            if (avatarData == null)
            {
                // 用預設頭像
                var commonSetting = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T1102_CharacterDefaultAvatarFrame);
                if (commonSetting == null)
                {
                    CommonUtility.Debug.LogError("HUDWidget Widget_Head_Circle Error, 找不到預設頭像框Id");
                    return;
                }
                var defaultAvatarFrameId = (uint)commonSetting.Value;
                avatarData = FormSystem.Table.PlayerAvatarTable.GetData(defaultAvatarFrameId);
            }

            // Reached when the default frame id also has no row; the log names the requested id,
            // not the default one.
            if (avatarData == null)
            {
                CommonUtility.Debug.LogError("HUDWidget Widget_Head_Circle Error, 找不到頭像框Id Id : " + avatarFrameId);
                return;
            }
            string frameIconName = string.Empty;
            {
                if (null != avatarData)
                {
                    frameIconName = avatarData.Pic;
                }
            }
            
            if (GameConfig.GameSetting.UseOldHudLoad)
            {
                RenderSystem.LoadImage(frameIconName, MainScript.UISimpleIconType.HeadFrame, Frame, this.IconRecorder, false , true);
            }
            else
            {
                // Unlike SetHeroData, the frame is not activated first, so an inactive Frame also
                // defers the load, not just an inactive ancestor.
                if (!Frame.gameObject.activeInHierarchy)
                {
                    FrameName = frameIconName;
                    _updateFrameName = true;
                }
                else
                {
                    FrameName = string.Empty;
                    _updateFrameName = false;
                    RenderSystem.LoadImage(frameIconName, MainScript.UISimpleIconType.HeadFrame, Frame, this.IconRecorder, false, true);
                }
            }
        }
    }
}
