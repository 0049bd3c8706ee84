/// <summary>
/// Compile-time constants naming the app, its bundle identifier, version string and code, build
/// stamp, and the patch, website and store URL prefixes.
/// </summary>
public class AppInfo
{
    public const string Name = "BRASANO";
    public const string BundleIdentifier = "com.telveza.brasano";
    public const string Version = "1.1.1";
    public const int VersionCode = 1001001;
    public const string CompileTime = "2019-05-15 17:00:00";
    public const string GamePathUrl = "http://test.game.example/patch";
    public const string UrlOffice = "http://www.game.example/";
    public const string UrlGooglePlay = "market://details?id=com.telveza.brasano";
    public const string UrlAppleStore = "itms-apps://itunes.apple.com/app/id";
}
