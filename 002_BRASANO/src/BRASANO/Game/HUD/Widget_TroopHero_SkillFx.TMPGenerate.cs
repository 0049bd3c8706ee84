/*
 * Exposes two skill-effect triggers, one for the active (main) skill and one for the passive
 * (second) skill, each forwarded to the wrapped Widget_TroopHero_SkillFx through a lambda given to
 * CallInstanceFunc.
 */
using UnityEngine;
using UnityEngine.UI;
using BRASANO.Framework.UIComponent;
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
    public partial class Widget_TroopHero_SkillFxTemplate : HUDComponentTemplate<Widget_TroopHero_SkillFx>
    {
        /// <summary>
        /// 激活主动技能特效
        /// </summary>
        public void ActiveMainSkillFx()
        {
            // The lambda reads _instance when it runs, not when this method is called.
            CallInstanceFunc(() =>
            {
                _instance.ActiveMainSkillFx();
            });
        }

        /// <summary>
        /// 激活被动技能特效
        /// </summary>
        public void ActiveSecondSkillFx()
        {
            CallInstanceFunc(() =>
            {
                _instance.ActiveSecondSkillFx();
            });
        }
    }
}
