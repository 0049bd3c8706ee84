/*
 * Routes the cave's scout flag and scout-time slider value to Widget_MapObject_Cave through
 * CallInstanceFunc, capturing each argument at call time.
 */
namespace BRASANO.Game.HUD
{
    public class Widget_MapObject_CaveTemplate : HUDComponentTemplate<Widget_MapObject_Cave>
    {
        public void SetIsScout(bool isScout)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetIsScout(isScout);
            });
        }

        public void SetScoutTImePercent(float percent)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetScoutTImePercent(percent);
            });
        }
    }
}
