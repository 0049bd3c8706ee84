/*
 * Template front for Widget_MapObject_GuildInfo_City: each setter captures its arguments in a
 * lambda and passes it to CallInstanceFunc, which delivers it to the widget in _instance. The flag
 * needs SetGuildFlag, SetGuildFlagColor and SetGuildFlagBGColor to be fully styled, and the widget
 * ignores all three unless both flag images are assigned.
 */
namespace BRASANO.Game.HUD
{
    public class Widget_MapObject_GuildInfo_CityTemplate : HUDComponentTemplate<Widget_MapObject_GuildInfo_City>
    {
        public void SetGuildFlag(uint flagType)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetGuildFlag(flagType);
            });
        }

        public void SetGuildFlagColor(uint flagColor)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetGuildFlagColor(flagColor);
            });
        }

        public void SetGuildFlagBGColor(uint flagBGColor)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetGuildFlagBGColor(flagBGColor);
            });
        }

        public void SetGuildName(string guildName)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetGuildName(guildName);
            });
        }

        /// <summary>
        /// Both arguments travel in one lambda, so the label choice and its points value always
        /// reach the widget together.
        /// </summary>
        public void SetHasFirstOccupied(bool hasFirstOccupied, int points)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetHasFirstOccupied(hasFirstOccupied, points);
            });
        }

        public void SetShowPoints(bool showPoints)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetShowPoints(showPoints);
            });
        }
    }
}
