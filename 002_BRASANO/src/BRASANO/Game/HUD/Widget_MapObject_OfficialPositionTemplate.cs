/*
 * Forwards an official position id to Widget_MapObject_OfficialPosition via CallInstanceFunc; 0
 * makes the widget hide itself.
 */
namespace BRASANO.Game.HUD
{
    public class Widget_MapObject_OfficialPositionTemplate : HUDComponentTemplate<Widget_MapObject_OfficialPosition>
    {
        public void SetOfficialPosition(uint officialPosition)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetOfficialPosition(officialPosition);
            });
        }
    }
}
