/*
 * Forwards name, level, star count and colour to Widget_MapObject_BasicInfo_Simple by wrapping
 * each call in a lambda for CallInstanceFunc. It adds no checks of its own; the widget's level
 * deduplication is what prevents repeated label formatting.
 */
namespace BRASANO.Game.HUD
{
    public class Widget_MapObject_BasicInfo_SimpleTemplate : HUDComponentTemplate<Widget_MapObject_BasicInfo_Simple>
    {
        public void SetName(string nameStr)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetName(nameStr);
            });
        }

        public void SetLevel(uint level)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetLevel(level);
            });
        }

        public void SetStar(uint starCount)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetStar(starCount);
            });
        }

        public void SetRelativeColor(UnityEngine.Color color)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetRelativeColor(color);
            });
        }
    }
}
