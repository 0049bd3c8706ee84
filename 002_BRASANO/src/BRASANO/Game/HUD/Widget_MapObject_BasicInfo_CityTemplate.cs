/*
 * Gives callers a typed front for the city basic-info HUD widget. Every public setter packs its
 * argument into a lambda and hands it to CallInstanceFunc, which decides when that lambda reaches
 * the widget held in _instance. No state lives here beyond what the template base keeps, so all
 * display logic stays in Widget_MapObject_BasicInfo_City. Each lambda captures its parameter, so
 * the value forwarded is the one passed at the time of the call, even if the lambda runs later.
 * Setters are independent and can be called in any order, except that flag styling needs its three
 * calls described below.
 */
namespace BRASANO.Game.HUD
{
    /// <summary>
    /// Any new setter should follow the same shape, going through CallInstanceFunc rather than
    /// touching _instance directly, so it is routed the same way as every other call.
    /// </summary>
    public class Widget_MapObject_BasicInfo_CityTemplate : HUDComponentTemplate<Widget_MapObject_BasicInfo_City>
    {
        /// <summary>
        /// Forwards the city name unchanged; null or empty strings are passed through to the widget
        /// as given.
        /// </summary>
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

        /// <summary>
        /// Color is a struct, so the lambda holds its own value and later changes to the caller's
        /// variable do not affect what the widget receives.
        /// </summary>
        public void SetRelativeColor(UnityEngine.Color color) 
        {
            CallInstanceFunc(() =>
            {
                _instance.SetRelativeColor(color);
            });            
        }

        public void SetCountryIcon(uint countryId)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetCountryIcon(countryId);
            });
        }

        /// <summary>
        /// The single flag is passed on as is; this template keeps no record of which icon is
        /// currently shown.
        /// </summary>
        public void ChangeProtectAndWarIconActive(bool isProtectActive) 
        {
            CallInstanceFunc(() =>
            {
                _instance.ChangeProtectAndWarIconActive(isProtectActive);
            });
        }

        /// <summary>
        /// secs is a long count handed straight to the widget; no conversion or range check happens
        /// here, so negative values reach the widget unchanged.
        /// </summary>
        public void SetShowTime(long secs)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetShowTime(secs);
            });            
        }

        public void SetIsInBattlefield(bool isInBattlefield)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetIsInBattlefield(isInBattlefield);
            });              
        }

        public void SetShowCampRoot(bool showCampRoot)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetShowCampRoot(showCampRoot);
            });             
        }

        /// <summary>
        /// Current, Brivario and Cao durations are three separate setters, so each side's timer can
        /// change without resending the others.
        /// </summary>
        public void SetCurrentOccupationDuration(long duration)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetCurrentOccupationDuration(duration);
            });             
        }

        public void SetBrivarioOccupationDuration(long duration)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetBrivarioOccupationDuration(duration);
            });             
        }

        public void SetCaoOccupationDuration(long duration)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetCaoOccupationDuration(duration);
            });             
        }

        /// <summary>
        /// Brivario, Cao and occupier flags each take type, symbol colour and background colour as
        /// three calls; a flag is only fully styled after all three have run.
        /// </summary>
        public void SetBrivarioGuildFlag(uint flagType)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetBrivarioGuildFlag(flagType);
            });               
        }

        /// <summary>
        /// Colours travel as uint ids rather than UnityEngine.Color, and no lookup or validation of
        /// the id happens in this template.
        /// </summary>
        public void SetBrivarioGuildFlagColor(uint flagColor)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetBrivarioGuildFlagColor(flagColor);
            });            
        }

        public void SetBrivarioGuildFlagBackgroundColor(uint flagColor)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetBrivarioGuildFlagBackgroundColor(flagColor);
            });             
        }

        public void SetCaoGuildFlag(uint flagType)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetCaoGuildFlag(flagType);
            });             
        }

        public void SetCaoGuildFlagColor(uint flagColor)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetCaoGuildFlagColor(flagColor);
            });             
        }

        public void SetCaoGuildFlagBackgroundColor(uint flagColor)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetCaoGuildFlagBackgroundColor(flagColor);
            });             
        }

        public void SetOccupierGuildFlag(uint flagType)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetOccupierGuildFlag(flagType);
            });
        }

        public void SetOccupierGuildFlagColor(uint flagColor)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetOccupierGuildFlagColor(flagColor);
            });
        }

        public void SetOccupierGuildFlagBackgroundColor(uint flagBGColor)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetOccupierGuildFlagBackgroundColor(flagBGColor);
            });
        }

        public void SetWarAndProtectionVisible(bool visible)
        {
            CallInstanceFunc(() =>
            {
                _instance.SetWarAndProtectionVisible(visible);
            });            
        }

        /// <summary>
        /// Takes no argument, so the lambda captures only the template instance.
        /// </summary>
        public void SetTimeDash()
        {
            CallInstanceFunc(() =>
            {
                _instance.SetTimeDash();
            });
        }
    }
}
