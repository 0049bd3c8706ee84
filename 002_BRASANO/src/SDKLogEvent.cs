/*
 * Sends analytics events to AppsFlyer or Firebase Analytics. A plain event carries one optional
 * key/value pair, and a purchase carries currency, revenue and quantity. AFSend and FBASend both
 * go through Send, which picks the SDK by platform and then writes a debug log line. The revenue
 * methods call each SDK directly.
 */
using System;
using UnityEngine;
using AppsFlyerSDK;
using System.Collections.Generic;

public class SDKParam
{
    public const string AF_REVENUE = "af_revenue";
}

public static class SDKLogEvent
{
    public static void AFSend(string eventId, string content = "", string value = "")
    {
        Send(eventId, content, value, SDKEventPlatform.AppsFlyer);
    }

    public static void FBASend(string eventId, string content = "", string value = "")
    {
        Send(eventId, content, value, SDKEventPlatform.FirebaseAnalytics);
    }

    /// <summary>
    /// The log line is written after the switch for either platform, even when the Firebase call
    /// was skipped.
    /// </summary>
    public static void Send(string eventId, string content, string value, SDKEventPlatform platform)
    {
        switch (platform)
        {
            case SDKEventPlatform.AppsFlyer:
                Dictionary<string, string> eventValues = null;
                // An empty content sends the event with a null value map, and the value argument
                // is dropped.
                if (!String.IsNullOrEmpty(content))
                {
                    eventValues = new Dictionary<string, string>();
                    eventValues.Add(content, value);
                }
                AppsFlyerSDK.AppsFlyer.sendEvent(eventId, eventValues);
                break;
            case SDKEventPlatform.FirebaseAnalytics:
                // Firebase logging is skipped only when load profiles exist and set
                // DisableFireBaseLog; with no profiles it proceeds. An empty content still becomes
                // a parameter name here.
                if (AssetLoader.AssetRequests.LoadProfiles == null || !(AssetLoader.AssetRequests.LoadProfiles.DisableFireBaseLog))
                {
                    var parameter = new Firebase.Analytics.Parameter[]{
                        new Firebase.Analytics.Parameter(content, value) };
                    Firebase.Analytics.FirebaseAnalytics.LogEvent(eventId, parameter);
                }
                break;
        }
        CommonUtility.Debug.Log(String.Format("SendEvent EventId({0}) Content({1}) Value({2}) Platform({3})", eventId, content, value, platform), CommonUtility.LogTag.System);
    }

    public static void AFSendRevenue(string eventId, string currency, string value, string quantity)
    {
        Dictionary<string, string> eventValues = null;
        // Without both currency and value the event is still sent, with no values. Quantity is
        // added as given, even if empty.
        if (!String.IsNullOrEmpty(currency) && !String.IsNullOrEmpty(value))
        {
            eventValues = new Dictionary<string, string>();
            eventValues.Add(AFInAppEvents.CURRENCY, currency);
            eventValues.Add(SDKParam.AF_REVENUE, value);
            eventValues.Add(AFInAppEvents.QUANTITY, quantity);
        }
        AppsFlyerSDK.AppsFlyer.sendEvent(eventId, eventValues);
        CommonUtility.Debug.Log("AFSendRevenue EventId(" + eventId + ") Currentcy(" + currency + ") Value(" + value + ") Quantity(" + quantity + ")", CommonUtility.LogTag.System);
    }

    /// <summary>
    /// Unlike the AppsFlyer variant, nothing is sent or logged unless currency and value are both
    /// set. No DisableFireBaseLog check applies, and revenue uses the key revenue rather than
    /// af_revenue.
    /// </summary>
    public static void FBASendRevenue(string eventId, string currency, string value, string quantity)
    {
        if (!String.IsNullOrEmpty(currency) && !String.IsNullOrEmpty(value))
        {
            var parameter = new Firebase.Analytics.Parameter[]{
                new Firebase.Analytics.Parameter(Firebase.Analytics.FirebaseAnalytics.ParameterCurrency, currency),
                new Firebase.Analytics.Parameter("revenue", value),
                new Firebase.Analytics.Parameter(Firebase.Analytics.FirebaseAnalytics.ParameterQuantity, quantity)};
            Firebase.Analytics.FirebaseAnalytics.LogEvent(eventId, parameter);
            CommonUtility.Debug.Log("Firebase.AnalyticsSendRevenue EventId(" + eventId + ") Currentcy(" + currency + ") Value(" + value + ") Quantity(" + quantity + ")", CommonUtility.LogTag.System);
        }
    }
}
