/*
 * Forwards a title id and raise-up flag to Widget_MapObject_CharacterTitle through
 * CallInstanceFunc, both captured when SetTitle is called.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public class Widget_MapObject_CharacterTitleTemplate : HUDComponentTemplate<Widget_MapObject_CharacterTitle>
    {
        public void SetTitle(uint titleId, bool toRaiseUp)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetTitle(titleId, toRaiseUp);
            });
        }
    }
}
