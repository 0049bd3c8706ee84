/// <summary>
/// Analytics event targets: AppsFlyer is 0 and Firebase Analytics is 1.
/// </summary>
public enum SDKEventPlatform
{
    AppsFlyer = 0,
    FirebaseAnalytics = 1,
}
