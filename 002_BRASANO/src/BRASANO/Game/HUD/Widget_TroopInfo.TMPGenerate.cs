/*
 * Drives one troop's info panel: player and guild names, troop count, HP and energy sliders, a
 * shared tint, panel placement and the hero head icon. The icon setters load at once when the
 * UseOldHudLoad setting is on or the icon is active in the hierarchy. Otherwise they queue the
 * head picture name in MainHeroName, set _updateMainHero, and FixedUpdate loads it later. Each
 * immediate load clears the queue, so a queued request never overrides a newer one.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using BRASANO.Framework.UIComponent;
using UnityEngine.EventSystems;
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 行军路线名称
    /// </summary>
    [Serializable]
    public class Widget_TroopInfo : HUDComponentBase
    {
        public RectTransform RootRect;

        public GameObject PanelGuildRoot;
        public Text PanelGuildName;
        public Text PanelPlayerName;

        public GameObject PanelPowerRoot;
        public Text PanelPower;
        public GameObject EnergyRoot;
        public Slider EnergySlider;
        public GameObject HpRoot;
        public Slider HpSlider;
        public Image HpImage;
        public Image MainHeroFrame;
        public ImageAdvanced MainHeroIcon;

        /// <summary>
        /// Queued head picture name. Only the deferred branch of SetMainHeroIcon or SetScoutIcon
        /// sets it to a non-empty value, and FixedUpdate or an immediate load clears it.
        /// </summary>
        private string MainHeroName = string.Empty;

        private bool _updateMainHero = false;

        public void SetPlayerName(string playerName)
        {
            PanelPlayerName.text = playerName;
        }

        public void SetGuildName(string guildName)
        {
            // A null or empty guild hides the whole guild group rather than formatting an empty
            // name.
            if(string.IsNullOrEmpty(guildName))
            {
                PanelGuildRoot.SetActive(false);
                return;
            }

            PanelGuildRoot.SetActive(true);
            PanelGuildName.text = FormSystem.GetFormatString(UIStringTable.T2709_Brackets, guildName);            
        }

        /// <summary>
        /// The hero frame shares this tint, and a later SetHeroFrameColor call overrides only the
        /// frame.
        /// </summary>
        public void SetRelativeColor(Color color)
        {
            PanelPlayerName.color = color;
            PanelGuildName.color = color;
            PanelPower.color = color;
            MainHeroFrame.color = color;
        }

        public void SetHeroFrameColor(Color color)
        {
            MainHeroFrame.color = color;
        }

        public void SetTroopCount(int troopCount)
        {
            // Zero needs its own branch because the "#,#" format prints 0 as an empty string;
            // 12345 shows as "12,345" under a comma group separator.
            if (troopCount == 0)
            {
                PanelPower.text = "0";
                return;
            }
            PanelPower.text = troopCount.ToString("#,#");
        }

        public void SetTroopCountQuestion()
        {
            PanelPower.text = FormSystem.GetFormatString(UIStringTable.T4205_Unknow);
        }

        public void ChangeTroopCountActive(bool isActive)
        {
            PanelPowerRoot.SetActive(isActive);
        }

        /// <summary>
        /// Returns early while GameSetting is null or the old loading mode is on, because in that
        /// mode the setters load icons themselves.
        /// </summary>
        private void FixedUpdate()
        {
            if (ClientSystem.GameConfig.GameSetting == null)
            {
                return;
            }
            if (ClientSystem.GameConfig.GameSetting.UseOldHudLoad)
            {
                return;
            }

            // A queued empty name keeps the flag set but loads nothing.
            if(_updateMainHero)
            {
                if(!string.IsNullOrEmpty(MainHeroName))
                {
                    RenderSystem.SetHeroHeadIcon(MainHeroName, MainHeroIcon, IconRecorder);
                    // Clearing both after the load makes each queued request apply once.
                    MainHeroName = string.Empty;
                    _updateMainHero = false;
                }
            }
        }
        public void SetMainHeroIcon(int heroId)
        {
            var hero = FormSystem.Table.HeroTable.GetData(heroId);
            if (hero == null)
            {
                return;
            }

            if (ClientSystem.GameConfig.GameSetting.UseOldHudLoad)
            {
                RenderSystem.SetHeroHeadIcon(hero.PicHead, MainHeroIcon, IconRecorder);
                return;
            }

            // An icon that is inactive in the hierarchy is not loaded now. A later deferred call
            // overwrites the queued name, so only the newest one loads.
            if (MainHeroIcon.gameObject.activeInHierarchy == false)
            {
                MainHeroName = hero.PicHead;
                _updateMainHero = true;
                return;
            }

            // Clearing the queue stops an older deferred name from replacing this icon on the next
            // FixedUpdate.
            MainHeroName = string.Empty;
            _updateMainHero = false;
            RenderSystem.SetHeroHeadIcon(hero.PicHead, MainHeroIcon, IconRecorder);
        }

        /// <summary>
        /// 设置侦察ICON
        /// </summary>
        public void SetScoutIcon(uint heroId)
        {
            // Same flow as SetMainHeroIcon but with an unsigned id, and it writes into the same
            // MainHeroIcon.
            var data = FormSystem.Table.HeroTable.GetData(heroId);
            if (data == null)
            {
                return;
            }

            if (ClientSystem.GameConfig.GameSetting.UseOldHudLoad)
            {
                RenderSystem.SetHeroHeadIcon(data.PicHead, MainHeroIcon, IconRecorder);
                return;
            }

            if (MainHeroIcon.gameObject.activeInHierarchy == false)
            {
                MainHeroName = data.PicHead;
                _updateMainHero = true;
                return;
            }

            MainHeroName = string.Empty;
            _updateMainHero = false;
            RenderSystem.SetHeroHeadIcon(data.PicHead, MainHeroIcon, IconRecorder);
        }

        public void UpdateHpPercent(float hpPercentage)
        {
            HpSlider.value = hpPercentage;
            HpImage.color = ClientSystem.GameConfig.BattleSetting.GetHpColor(hpPercentage);
            // Only exactly 0 grays the icon; 0.01 or any other value restores it.
            bool isGray = hpPercentage == 0;
            MainHeroIcon.IsGray = isGray;
        }

        public void UpdateEnergyPercent(float energyPercentage)
        {
            EnergySlider.value = energyPercentage;
        }

        public void SetPivotAndAncoredPosition(Vector2 pivot, Vector2 anchoredPos)
        {
            RootRect.pivot = pivot;
            RootRect.anchoredPosition = anchoredPos;
        }

        public void ChangeEnergyRootActive(bool isActive)
        {
            EnergyRoot.SetActive(isActive);
        }

        public void ChageHpRootActive(bool isActive)
        {
            HpRoot.SetActive(isActive);
        }
    }
}
