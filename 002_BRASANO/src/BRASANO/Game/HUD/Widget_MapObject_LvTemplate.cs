/*
 * Forwards an int level to Widget_MapObject_Lv through CallInstanceFunc, capturing it at call
 * time.
 */
namespace BRASANO.Game.HUD
{
    public class Widget_MapObject_LvTemplate : HUDComponentTemplate<Widget_MapObject_Lv>
    {
        public void SetLevel(int level)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetLevel(level);
            });
        }
    }
}
