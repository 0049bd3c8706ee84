/*
 * Holds event name strings in two parallel sets, AF_ and FBA_. They fit the eventId argument of
 * SDKLogEvent.AFSend and FBASend, which route to AppsFlyer and Firebase Analytics. Most AF_ values
 * carry an af_ prefix that the matching FBA_ values drop.
 */
using UnityEngine;

public class SDKEvent
{
    /// <summary>
    /// Has the same value as FBA_ACTIVATED_APP, unlike the other AF_ names, which start with af_.
    /// </summary>
    public const string AF_ACTIVATED_APP = "activated_app";
    public const string AF_LOADING_DOWNLOAD = "af_Loading_download";
    public const string AF_COMPLETE_REGISTRATION = "af_complete_registration";
    public const string AF_LOGIN = "af_login";
    public const string AF_TUTORIAL_COMPLETION = "af_tutorial_completion";
    public const string AF_BONUS_CLAIMED = "af_bonus_claimed";
    public const string AF_PURCHASE = "af_purchase";
    public const string AF_SCORE = "af_score";
    public const string AF_UNIT = "af_unit";
    public const string AF_JOINCLUB = "af_joinclub";
    public const string AF_HOUSE_LEVEL2 = "af_house_level2";
    public const string AF_HOUSE_LEVEL5 = "af_house_level5";
    public const string AF_ADD_PAYMENT_INFO = "af_add_payment_info";
    public const string AF_CHAPTER1 = "af_chapter1";
    public const string AF_SMALLR = "af_smallr";
    public const string AF_MIDDLER = "af_middler";
    public const string AF_BIGR = "af_bigr";

    public const string FBA_ACTIVATED_APP = "activated_app";
    /// <summary>
    /// Keeps the capital L, so it differs from AF_LOADING_DOWNLOAD only by the prefix.
    /// </summary>
    public const string FBA_LOADING_DOWNLOAD = "Loading_download";
    public const string FBA_COMPLETE_REGISTRATION = "complete_registration";
    public const string FBA_LOGIN = "login";
    public const string FBA_TUTORIAL_COMPLETION = "tutorial_completion";
    public const string FBA_BONUS_CLAIMED = "bonus_claimed";
    public const string FBA_PURCHASE = "purchase";
    public const string FBA_SCORE = "score";
    public const string FBA_UNIT = "unit";
    public const string FBA_JOINCLUB = "joinclub";
    public const string FBA_HOUSE_LEVEL2 = "house_level2";
    public const string FBA_HOUSE_LEVEL5 = "house_level5";
    /// <summary>
    /// Has no AF_ counterpart; the AF_ house levels stop at 5.
    /// </summary>
    public const string FBA_HOUSE_LEVEL30 = "house_level30";
    public const string FBA_ADD_PAYMENT_INFO = "add_payment_info";
    public const string FBA_CHAPTER1 = "chapter1";
    public const string FBA_SMALLR = "smallr";
    public const string FBA_MIDDLER = "middler";
    public const string FBA_BIGR = "bigr";
}
