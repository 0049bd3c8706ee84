/*
 * Shows the hero skill effect at either the main or the second hero slot by moving and scaling one
 * transform, then firing the animator's "play" trigger. The main slot is at the origin with unit
 * scale. The second slot is offset to (-60, -1, 0) at 0.55 scale.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    [System.Serializable]
    public class Widget_TroopHero_SkillFx : HUDComponentBase
    {
        public Animator skillAnim;
        public Transform skillFxTrans;
        private Vector3 mainPos = Vector3.zero;
        private Vector3 mainScale = Vector3.one;
        private Vector3 secondPos = new Vector3(-60, -1, 0);
        private Vector3 secondScale = new Vector3(0.55f, 0.55f, 0.55f);
        

        protected override void OnAwake()
        {
        }
        
        public void ActiveSecondSkillFx()
        {
            // Activation happens before the trigger so the animator is enabled when "play" is set.
            ChangeActive(true);
            SetFxPosAndScale(true);
            skillAnim.SetTrigger("play");
        }
        
        public void ActiveMainSkillFx()
        {
            ChangeActive(true);
            SetFxPosAndScale(false);
            skillAnim.SetTrigger("play");
        }
        
        /// <summary>
        /// Position and scale are set on every activation, so a previous use of the other slot
        /// never carries over.
        /// </summary>
        private void SetFxPosAndScale(bool isSecond)
        {
            if (isSecond)
            {
                skillFxTrans.localPosition = secondPos;
                skillFxTrans.localScale = secondScale;
            }
            else
            {
                skillFxTrans.localPosition = mainPos;
                skillFxTrans.localScale = mainScale;
            }
        }
    }
}
