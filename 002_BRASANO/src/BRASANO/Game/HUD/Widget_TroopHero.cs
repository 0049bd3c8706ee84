/*
 * Drives one troop's hero HUD: it sets player and guild names, hero portraits, HP and energy bars,
 * and the connecting line, and plays named clips on a UIPerformance. Portrait loading can be
 * deferred. When the icon is inactive in the hierarchy, its picture name and a flag are stored,
 * and FixedUpdate loads it on a later tick. The UseOldHudLoad setting bypasses this and always
 * loads at once. A coroutine plays the second-hero skill's in clip, then its out clip after a
 * fixed delay.
 */
using System.Collections;
using GameEngine.Data.Client;
using UIFramework;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    [System.Serializable]
    public class Widget_TroopHero : HUDComponentBase, IUIPerformanceActionObserver
    {
        public UIPerformance Performance;
        
        public GameObject HeroRoot;
        public RectTransform HeroRectTrans;
        
        public Slider EnergySlider;
        public Slider HpSlider;
        public Image HpImage;

        public Image MainHeroFrame;
        public ImageAdvanced MainHeroIcon;

        public GameObject SecondHeroRoot;
        public Image SecondHeroFrame;
        public ImageAdvanced SecondHeroIcon;

        public GameObject GuildRoot;
        public Text GuildName;
        public Text PlayerName;
        
        public GameObject HeroMaster;
        public GameObject HeroFrameLine;
        public RectTransform LineRectTrans;
        public Image Line;
        
        public Widget_TroopHero_SkillFxTemplate TroopHeroSkillFx;
        
        /// <summary>
        /// Handle to the running second-hero skill sequence, kept so a new trigger can stop the old
        /// one before its out clip fires.
        /// </summary>
        private Coroutine _secondHeroSkillCoroutine = null;
        /// <summary>
        /// Seconds between the SecondHero_In clip and the SecondHero_Out clip.
        /// </summary>
        private float _secondHeroSkillExistSeconds = 1f;
        
        #region HUDComponent
        
        protected override void OnAwake()
        {
            // The skill effect template is parented under HeroRoot, so hiding HeroRoot also hides
            // the effect.
            TroopHeroSkillFx =
                HUDComponentFactory.CreateTemplate<Widget_TroopHero_SkillFxTemplate>(HeroRoot.transform);
        }
        
        #endregion

        public void SetNameActive(bool isActive)
        {
            PlayerName.gameObject.SetActive(isActive);
            GuildName.gameObject.SetActive(isActive);
        }

        public void SetPlayerName(string playerName)
        {
            PlayerName.text = playerName;
        }

        public void SetGuildName(string guildName)
        {
            // Null or empty hides the whole guild block rather than showing empty brackets. Any
            // non-empty name re-enables it.
            if (string.IsNullOrEmpty(guildName))
            {
                GuildRoot.SetActive(false);
                return;
            }
            GuildRoot.SetActive(true);
            // Format string 2709, the guild label of the other troop widgets (name, info).
            GuildName.text = FormSystem.GetFormatString(UIStringTable.T2709_Brackets, guildName);
        }

        /// <summary>
        /// One relation colour is applied to all five tinted parts (both names, both frames and the
        /// line), so they always match.
        /// </summary>
        public void SetRelativeColor(Color color)
        {
            GuildName.color = color;
            PlayerName.color = color;
            MainHeroFrame.color = color;
            SecondHeroFrame.color = color;
            Line.color = color;
        }

        /// <summary>
        /// Pending picture names, filled only while an icon is inactive and cleared once
        /// FixedUpdate or a direct load uses them.
        /// </summary>
        string MainHeroName = string.Empty;
        string SecondHeroName = string.Empty;
        public void SetMainHeroIcon(int heroId)
        {
            var heroData = FormSystem.Table.HeroTable.GetData(heroId);
            // An unknown heroId leaves the current icon and any pending deferred load untouched.
            if (heroData == null)
            {
                return;
            }

            if (ClientSystem.GameConfig.GameSetting.UseOldHudLoad)
            {
                RenderSystem.SetHeroHeadIcon(heroData.PicHead, MainHeroIcon, IconRecorder);
                return;
            }

            // With the icon inactive, only the picture name is recorded. The actual load waits for
            // FixedUpdate.
            if (!MainHeroIcon.gameObject.activeInHierarchy)
            {
                MainHeroName = heroData.PicHead;
                _updateMainHero = true;
                return;
            }
            
            // Clearing the pending name here keeps an earlier deferred request from overwriting
            // this newer icon on the next FixedUpdate.
            MainHeroName = string.Empty;
            _updateMainHero = false;
            RenderSystem.SetHeroHeadIcon(heroData.PicHead, MainHeroIcon, IconRecorder);
        }

        public void SetSecondHeroIcon(int heroId)
        {
            var heroData = FormSystem.Table.HeroTable.GetData(heroId);
            if (heroData == null)
            {
                return;
            }

            if (ClientSystem.GameConfig.GameSetting.UseOldHudLoad)
            {
                RenderSystem.SetHeroHeadIcon(heroData.PicHead, SecondHeroIcon, IconRecorder);
                return;
            }
            
            // Mirrors the main-icon path. An inactive icon records the picture name and sets
            // _updateSecondHero for FixedUpdate.
            if (!SecondHeroIcon.gameObject.activeInHierarchy)
            {
                SecondHeroName = heroData.PicHead;
                _updateSecondHero = true;
                return;
            }
            
            SecondHeroName = string.Empty;
            _updateSecondHero = false;
            RenderSystem.SetHeroHeadIcon(heroData.PicHead, SecondHeroIcon, IconRecorder);
        }

        private bool _updateMainHero = false;
        private bool _updateSecondHero = false;
        private bool _inactiveUpdate = false;
        /// <summary>
        /// Completes deferred portrait loads. It does nothing while GameSetting is null or the old
        /// loading mode is on, and any pending names stay stored until a tick passes both checks.
        /// Each slot loads only when its flag is set and its name is non-empty, then both are
        /// cleared so the load happens once.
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
            if (_updateMainHero && !string.IsNullOrEmpty(MainHeroName))
            {
                RenderSystem.SetHeroHeadIcon(MainHeroName, MainHeroIcon, IconRecorder);
                MainHeroName = string.Empty;
                _updateMainHero = false;
            }
            
            if (_updateSecondHero && !string.IsNullOrEmpty(SecondHeroName))
            {
                RenderSystem.SetHeroHeadIcon(SecondHeroName, SecondHeroIcon, IconRecorder);
                SecondHeroName = string.Empty;
                _updateSecondHero = false;
            }
        }

        public void UpdateHpPercent(float hpPercentage)
        {
            HpSlider.value = hpPercentage;
            HpImage.color = ClientSystem.GameConfig.BattleSetting.GetHpColor(hpPercentage);
            // Grey only at exactly zero: 0 turns the portrait grey, while 0.01 keeps it coloured.
            MainHeroIcon.IsGray = (hpPercentage == 0);
        }

        public void UpdateEnergyPercent(float energyPercentage)
        {
            EnergySlider.value = energyPercentage;
        }

        public void SetLineRotation(Quaternion rotation)
        {
            LineRectTrans.localRotation = rotation;
        }

        public void SetHeroAnchoredPos(Vector3 position)
        {
            HeroRectTrans.anchoredPosition = position;
        }
        /// <summary>
        /// The component and HeroRoot are toggled first, then the matching Master_In or Master_Out
        /// clip is played.
        /// </summary>
        public void ChangeHeroRootActive(bool isActive)
        {
            ChangeActive(isActive);
            HeroRoot.SetActive(isActive);
            
            if (isActive) 
            {
                PlayHeroHUDStart();
            } 
            else 
            {
                PlayHeroHUDEnd();
            }
        }
        
        public void ChangeHeroFrameLineActive(bool isActive)
        {
            HeroFrameLine.SetActive(isActive);
        }
        
        public void PlayTakingSkillDamageFx()
        {
            Performance.Play("SkillHurt");
        }
        
        public void PlayHeroActiveSecondHeroSkillEnd()
        {
            Performance.Play("SecondHero_Out");
        }
        
        public void PlayHeroActiveSecondHeroSkillStart()
        {
            Performance.Play("SecondHero_In");
        }
        
        public void PlayHeroActiveSecondHeroSkill()
        {
            if (_secondHeroSkillCoroutine != null)
            {
                this.StopCoroutine(_secondHeroSkillCoroutine);
            }
            
            // The previous sequence is stopped before this check, so a trigger on an inactive root
            // cancels a pending out clip without starting a new sequence. Unity cannot start
            // coroutines on inactive objects. If triggered again 0.4 s after a first call, In
            // replays and Out fires 1 s after the second call.
            if (!this.Root.activeInHierarchy) return;
            _secondHeroSkillCoroutine = this.StartCoroutine(this.PlaySecondHeroSkill());
        }

        public void ResetHeroAnim()
        {
            Performance.Play("ResetTroopHero");
        }
        
        private IEnumerator PlaySecondHeroSkill()
        {
            PlayHeroActiveSecondHeroSkillStart();
            
            yield return new WaitForSeconds(_secondHeroSkillExistSeconds);
            PlayHeroActiveSecondHeroSkillEnd();
        }

        public void PlayHeroHUDEnd()
        {
            Performance.Play("Master_Out");
        }

        public void PlayHeroHUDStart()
        {
            // StopAllClip runs before Master_In so clips still playing from earlier states cannot
            // overlap it. ResetTroopHero then returns the hero parts to their base pose.
            ChangeActive(true);
            Performance.StopAllClip();
            Performance.Play("Master_In");
            Performance.Play("ResetTroopHero");
        }
        
        public void PerformanaceClipStart(string performanceClipName)
        {
            
        }

        public void PerformanaceClipEnd(string performanceClipName)
        {
        }
        public void ActiveMainHeroSkillFx()
        {
            TroopHeroSkillFx.ActiveMainSkillFx();
        }

        public void ActiveSecondHeroSkillFx()
        {
            TroopHeroSkillFx.ActiveSecondSkillFx();
        }
        
        public void OnUIViewIn()
        {
        }

        public void OnUIViewOut()
        {
        }
    }
}
