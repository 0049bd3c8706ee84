/*
 * Template front for Widget_MapObject_BasicInfo_NameCountry: each setter wraps its argument in a
 * lambda passed to CallInstanceFunc, which routes it to the widget in _instance, and the captured
 * argument is the value at call time. Level deduplication happens in the widget, not here, so
 * repeated calls are still forwarded.
 */
namespace BRASANO.Game.HUD
{
    public class Widget_MapObject_BasicInfo_NameCountryTemplate : HUDComponentTemplate<Widget_MapObject_BasicInfo_NameCountry>
    {
        public void SetPlayerName(string playerName)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetPlayerName(playerName);
            });
        }

        public void SetRelativeColor(UnityEngine.Color color)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetRelativeColor(color);
            });
        }

        public void SetLevel(uint level)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetLevel(level);
            });
        }

        public void SetCountryIcon(uint countryId)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetCountryIcon(countryId);
            });
        }
    }
}
