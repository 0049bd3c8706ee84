/*
 * Shows a player's avatar on a map object: on awake the widget creates a head-circle template
 * under its own transform and then forwards hero and frame ids to it, while the template class
 * exposes the same two setters and passes them to its instance through CallInstanceFunc.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    [System.Serializable]
    public class Widget_MapObject_Player : HUDComponentBase
    {
        [SerializeField]
        Widget_Head_CircleTemplate HeadCircle;

        protected override void OnAwake()
        {
            // Any HeadCircle assigned in the inspector is replaced here, so the setters below rely
            // on OnAwake having run first.
            HeadCircle = HUDComponentFactory.CreateTemplate<Widget_Head_CircleTemplate>(transform);
            // Places the head circle 32 units above the widget's origin in local space.
            HeadCircle.transform.localPosition = new Vector3(0, 32, 0);
        }

        public void SetAvatarHeroData(uint avatarHeroId)
        {
            HeadCircle.SetHeroData(avatarHeroId);
        }


        public void SetAvatarFrameData(uint avatarFrameId)
        {
            HeadCircle.SetFrameData(avatarFrameId);
        }
    }

    public class Widget_MapObject_PlayerTemplate : HUDComponentTemplate<Widget_MapObject_Player>
    {
        public void SetAvatarHeroData(uint avatarHeroId)
        {
            CallInstanceFunc(() => _instance.SetAvatarHeroData(avatarHeroId));
        }

        public void SetAvatarFrameData(uint avatarFrameId)
        {
            CallInstanceFunc(() => _instance.SetAvatarFrameData(avatarFrameId));
        }
    }
}
