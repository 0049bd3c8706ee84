/*
 * Forwards hero and frame ids to the wrapped Widget_Head_Circle by passing a lambda to
 * CallInstanceFunc, which captures each id for when the call on _instance runs.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public class Widget_Head_CircleTemplate : HUDComponentTemplate<Widget_Head_Circle>
    {
        public void SetHeroData(uint avatarHeroId)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetHeroData(avatarHeroId);
            });
        }

        public void SetFrameData(uint avatarFrameId)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetFrameData(avatarFrameId);
            });
        }
    }
}
