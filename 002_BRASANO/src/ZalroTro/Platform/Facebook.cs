/*
 * Holds data shapes and string constants for Facebook integration. FacebookRequestData carries the
 * fields of one app request as plain strings. FBAppEventsConstants gathers the event names and
 * parameter keys used when logging Facebook app events, so callers share one spelling of each key.
 */
namespace ZalroTro.Platform
{
    public class FacebookRequestData
    {
        /// <summary>
        /// Every field starts as an empty string, so reading a request that was never filled yields
        /// "" rather than null.
        /// </summary>
        public string Request_ID = "";
        public string To_User_ID = "";
        public string To_User_Name = "";
        public string From_User_ID = "";
        public string From_User_Name = "";
        /// <summary>
        /// The creation time is stored as a raw string, and no format is parsed or checked here.
        /// </summary>
        public string Create_Time = "";
    }

    /// <summary>
    /// Constants are grouped by use: app lifecycle, engagement, commerce and game progress events,
    /// followed by parameter keys and their yes/no values.
    /// </summary>
    public class FBAppEventsConstants
    {
        /// <summary>
        /// Lifecycle events cover activation, deactivation, interruptions and the time between
        /// sessions.
        /// </summary>
        public const string EVENT_NAME_ACTIVATED_APP                     = "fb_mobile_activate_app";
        public const string EVENT_NAME_DEACTIVATED_APP                   = "fb_mobile_deactivate_app";
        public const string EVENT_NAME_SESSION_INTERRUPTIONS             = "fb_mobile_app_interruptions";
        public const string EVENT_NAME_TIME_BETWEEN_SESSIONS             = "fb_mobile_time_between_sessions";

        public const string EVENT_NAME_COMPLETED_REGISTRATION            = "fb_mobile_complete_registration";
        public const string EVENT_NAME_VIEWED_CONTENT                    = "fb_mobile_content_view";
        public const string EVENT_NAME_SEARCHED                          = "fb_mobile_search";
        public const string EVENT_NAME_RATED                             = "fb_mobile_rate";
        public const string EVENT_NAME_COMPLETED_TUTORIAL                = "fb_mobile_tutorial_completion";

        public const string EVENT_NAME_ADDED_TO_CART                     = "fb_mobile_add_to_cart";
        public const string EVENT_NAME_ADDED_TO_WISHLIST                 = "fb_mobile_add_to_wishlist";
        public const string EVENT_NAME_INITIATED_CHECKOUT                = "fb_mobile_initiated_checkout";
        public const string EVENT_NAME_ADDED_PAYMENT_INFO                = "fb_mobile_add_payment_info";

        public const string EVENT_NAME_ACHIEVED_LEVEL                    = "fb_mobile_level_achieved";
        public const string EVENT_NAME_UNLOCKED_ACHIEVEMENT              = "fb_mobile_achievement_unlocked";
        public const string EVENT_NAME_SPENT_CREDITS                     = "fb_mobile_spent_credits";

        /// <summary>
        /// Parameter keys go alongside the event names above to describe each logged event.
        /// </summary>
        public const string EVENT_PARAM_CURRENCY                         = "fb_currency";
        public const string EVENT_PARAM_REGISTRATION_METHOD              = "fb_registration_method";
        public const string EVENT_PARAM_CONTENT_TYPE                     = "fb_content_type";
        public const string EVENT_PARAM_CONTENT_ID                       = "fb_content_id";
        public const string EVENT_PARAM_SEARCH_STRING                    = "fb_search_string";
        public const string EVENT_PARAM_SUCCESS                          = "fb_success";
        public const string EVENT_PARAM_MAX_RATING_VALUE                 = "fb_max_rating_value";
        public const string EVENT_PARAM_PAYMENT_INFO_AVAILABLE           = "fb_payment_info_available";
        public const string EVENT_PARAM_NUM_ITEMS                        = "fb_num_items";
        public const string EVENT_PARAM_LEVEL                            = "fb_level";
        public const string EVENT_PARAM_DESCRIPTION                      = "fb_description";
        public const string EVENT_PARAM_SOURCE_APPLICATION               = "fb_mobile_launch_source";
        /// <summary>
        /// Yes and no are encoded as the strings "1" and "0" rather than booleans, for parameters
        /// whose value is a flag.
        /// </summary>
        public const string EVENT_PARAM_VALUE_YES                        = "1";
        public const string EVENT_PARAM_VALUE_NO                         = "0";
    }

}
