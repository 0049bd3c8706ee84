/*
 * Drives the map HUD portrait for an army. The frame takes the hero's rank color, the icon loads
 * the hero's head picture, and a status icon sits at the top-left of ArmyParent. When the old HUD
 * load setting is off and the icon is inactive in the hierarchy, SetHero and SetScoutIconAndFrame
 * only store the picture name and raise _updateHeroName. FixedUpdate then loads that name and
 * clears both fields. SetAliveColor and death status gray the portrait, and the template class
 * forwards each setter to its instance through CallInstanceFunc.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_Army : HUDComponentBase
    {
        public Image HeroFrame;
        public ImageAdvanced HeroIcon;

        public Transform ArmyParent;

        /// <summary>
        /// Created in OnAwake and null until then, so SetStatusIcon must not be called before
        /// OnAwake has run.
        /// </summary>
        private Widget_MapObject_StatusTemplate StatusIcon;
        /// <summary>
        /// Head picture name waiting to be loaded, paired with _updateHeroName. Both are cleared
        /// together whenever the icon is loaded, either directly or by FixedUpdate.
        /// </summary>
        private string HeroName = string.Empty;
        private bool _updateHeroName = false;

        protected override void OnAwake()
        {
            StatusIcon = HUDComponentFactory.CreateTemplate<Widget_MapObject_StatusTemplate>(ArmyParent);
            // An offset of -52 on x and 52 on y places the status icon up and to the left of the
            // army parent's origin.
            StatusIcon.transform.localPosition = new Vector3(-52, 52, 0);
        }

        public void SetHero(int heroId)
        {
            GameEngine.Data.Client.Hero heroTableData = FormSystem.Table.HeroTable.GetData(heroId);
            if (heroTableData == null)
                return;

            Color rankColor = ClientSystem.GameConfig.BattleSetting.GetHeroRankColor(heroTableData.RankFrame);
            HeroFrame.color = rankColor;
            // Clears any earlier gray state so a reused widget shows the new hero in color;
            // SetScoutIconAndFrame does not do this.
            HeroIcon.IsGray = false;

            if (ClientSystem.GameConfig.GameSetting.UseOldHudLoad)
            {
                RenderSystem.SetHeroHeadIcon(heroTableData.PicHead, HeroIcon, IconRecorder);
                return;
            }

            // A deferred request overwrites any earlier pending name, so only the last hero set
            // while the icon is inactive gets loaded.
            if (!HeroIcon.gameObject.activeInHierarchy)
            {
                HeroName = heroTableData.PicHead;
                _updateHeroName = true;
                return;
            }
            // Dropping the pending name stops FixedUpdate from later replacing this icon with an
            // older hero's picture.
            HeroName = string.Empty;
            _updateHeroName = false;
            RenderSystem.SetHeroHeadIcon(heroTableData.PicHead, HeroIcon, IconRecorder);
        }

        public void SetScoutIconAndFrame(uint heroId)
        {
            GameEngine.Data.Client.Hero heroTableData = FormSystem.Table.HeroTable.GetData(heroId);
            if (heroTableData == null)
                return;
            Color rankColor = ClientSystem.GameConfig.BattleSetting.GetHeroRankColor(heroTableData.RankFrame);
            HeroFrame.color = rankColor;

            if (ClientSystem.GameConfig.GameSetting.UseOldHudLoad)
            {
                RenderSystem.SetHeroHeadIcon(heroTableData.PicHead, HeroIcon, IconRecorder);
                return;
            }

            if (!HeroIcon.gameObject.activeInHierarchy)
            {
                HeroName = heroTableData.PicHead;
                _updateHeroName = true;
                return;
            }
            HeroName = string.Empty;
            _updateHeroName = false;
            RenderSystem.SetHeroHeadIcon(heroTableData.PicHead, HeroIcon, IconRecorder);
        }

        private void FixedUpdate()
        {
            // GameSetting may be unset, so this check guards the property read below.
            if (ClientSystem.GameConfig.GameSetting == null)
                return;

            if (ClientSystem.GameConfig.GameSetting.UseOldHudLoad)
                return;

            if (!_updateHeroName)
                return;
            if (string.IsNullOrEmpty(HeroName))
                return;

            RenderSystem.SetHeroHeadIcon(HeroName, HeroIcon, IconRecorder);
            HeroName = string.Empty;
            _updateHeroName = false;
        }

        /// <summary>
        /// This only ever grays the portrait out; passing true leaves the current look. Full color
        /// comes back only through SetHero, which resets both the frame color and IsGray.
        /// </summary>
        public void SetAliveColor(bool IsAlive)
        {
            if (IsAlive)
                return;

            HeroFrame.color = Color.gray;
            HeroIcon.IsGray = true;

        }


        public void SetStatusIcon(BRASANO.Game.Map.UnitStateType status, global::Game.Protobuf.Entity.TargetPurpose purpose = global::Game.Protobuf.Entity.TargetPurpose.Move)
        {
            StatusIcon.SetStatusIcon(status, BRASANO.Game.Map.UnitRelationType.Self, purpose);

            // Death grays only the icon; the frame keeps its color unless SetAliveColor(false) is
            // also called.
            if (status == BRASANO.Game.Map.UnitStateType.Death)
            {
                HeroIcon.IsGray = true;
            }
        }

        public void SetRelativeColor(Color color)
        {
            HeroFrame.color = color;
        }
    }

    public class Widget_MapObject_ArmyTemplate : HUDComponentTemplate<Widget_MapObject_Army>
    {
        public void SetHero(int heroId)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetHero(heroId);
            });
        }

        public void SetScoutIconAndFrame(uint scoutId)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetScoutIconAndFrame(scoutId);
            });
        }
        public void SetAliveColor(bool IsAlive)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetAliveColor(IsAlive);
            });
        }

        public void SetStatusIcon(BRASANO.Game.Map.UnitStateType status, global::Game.Protobuf.Entity.TargetPurpose purpose = global::Game.Protobuf.Entity.TargetPurpose.Move)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetStatusIcon(status, purpose);
            });
        }

        public void SetRelativeColor(Color color)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetRelativeColor(color);
            });
        }
    }
}
