/*
 * Forwarding template for the troop hero HUD: each public method wraps the matching
 * Widget_TroopHero call in a lambda passed to CallInstanceFunc, capturing its arguments at call
 * time. All behaviour lives in the instance: deferred icon loading, the timed second-hero skill
 * sequence, and clip playback. The template keeps no state of its own.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public class Widget_TroopHeroTemplate : HUDComponentTemplate<Widget_TroopHero>
    {
        public void SetNameActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetNameActive(isActive);
            });
        }

        public void SetPlayerName(string playerName)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetPlayerName(playerName);
            });
        }

        public void SetGuildName(string guildName)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetGuildName(guildName);
            });
        }

        
        
        public void SetRelativeColor(Color color)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetRelativeColor(color);
            });
        }

        /// <summary>
        /// The deferred loading decision is made by the instance when the lambda runs, based on
        /// whether its icon is active at that point.
        /// </summary>
        public void SetMainHeroIcon(int heroId)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetMainHeroIcon(heroId);
            });
        }
        
        public void SetSecondHeroIcon(int heroId)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetSecondHeroIcon(heroId);
            });
        }


        /// <summary>
        /// The instance updates the slider, HP colour and grey state together in one step from this
        /// single value.
        /// </summary>
        public void UpdateHpPercent(float hpPercentage)
        {
            CallInstanceFunc(() =>
            {
                _instance.UpdateHpPercent(hpPercentage);
            });
        }

        public void UpdateEnergyPercent(float energyPercentage)
        {
            CallInstanceFunc(() =>
            {
                _instance.UpdateEnergyPercent(energyPercentage);
            });
        }

        public void SetLineRotation(Quaternion rotation)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetLineRotation(rotation);
            });
        }
        
        public void SetHeroAnchoredPos(Vector3 position)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetHeroAnchoredPos(position);
            });
        }

        /// <summary>
        /// The instance toggles its own activity and HeroRoot together, then plays Master_In or
        /// Master_Out.
        /// </summary>
        public void ChangeHeroRootActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeHeroRootActive(isActive);
            });
        }
        
        public void ChangeHeroFrameLineActive(bool isActive)
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeHeroFrameLineActive(isActive);
            });
        }
        
        public void PlayTakingSkillDamageFx()
        {
            CallInstanceFunc(() =>
            {
                _instance.PlayTakingSkillDamageFx();
            });
        }

        public void PlayHeroActiveSecondHeroSkillEnd()
        {
            CallInstanceFunc(() =>
            {
                _instance.PlayHeroActiveSecondHeroSkillEnd();
            });
        }
        
        public void PlayHeroActiveSecondHeroSkillStart()
        {
            CallInstanceFunc(() =>
            {
                _instance.PlayHeroActiveSecondHeroSkillStart();
            });
        }
        
        /// <summary>
        /// The full In, wait, Out sequence and the restart on repeated triggers are handled inside
        /// the instance's coroutine.
        /// </summary>
        public void PlayHeroActiveSecondHeroSkill()
        {
            CallInstanceFunc(() =>
            {
                _instance.PlayHeroActiveSecondHeroSkill();
            });
        }

        public void PlayHeroHUDEnd()
        {
            CallInstanceFunc(() =>
            {
                _instance.PlayHeroHUDEnd();
            });
        }

        public void PlayHeroHUDStart()
        {
            CallInstanceFunc(() =>
            {
                _instance.PlayHeroHUDStart();
            });
        }

        public void ActiveMainHeroSkillFx()
        {
            CallInstanceFunc(() =>
            {
                _instance.ActiveMainHeroSkillFx();
            });
        }

        /// <summary>
        /// The instance forwards this to its skill effect child, which moves the effect to the
        /// second-hero slot before triggering it.
        /// </summary>
        public void ActiveSecondHeroSkillFx()
        {
            CallInstanceFunc(() =>
            {
                _instance.ActiveSecondHeroSkillFx();
            });
        }
        
        public void ResetHeroAnim()
        {
            CallInstanceFunc(() =>
            {
                _instance.ResetHeroAnim();
            });
        }
    }
}
