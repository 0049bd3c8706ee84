namespace CyroRo.Config
{
    /// <summary>
    /// Key string for configured setting
    /// </summary>
    public class MarsConfigKey
    {
        /// <summary>
        /// SDK 客戶端版本
        /// </summary>
        public const string MarsVersion = "MarsVersion";

        /// <summary>
        /// 不是 ZalroTro 用的秀參數
        /// iOS and Android SDK Build 時才會呼叫到，當作要 build apk/ipa 版本在 SDK product 的 mapping。
        /// </summary>
        public const string MarsService = "Mars_Service";

        /// <summary>
        /// 遊戲package 端所使用的識別
        /// iOS SDK build 才會呼叫到
        /// </summary>
        public const string GameID = "gameid";

        /// <summary>
        /// 作為在player不支援此功能時，開啟的遊戲APPID
        /// For Common
        /// </summary>
        public const string FacebookAppIdGameapp = "facebook_app_id_gameapp";

        /// <summary>
        /// 作為在player不支援此功能時，開啟的遊戲APPNAME
        /// For Common
        /// </summary>
        public const string FacebookAppNameGameapp = "facebook_app_name_gameapp";

        /// <summary>
        /// Webviewl 登入 Mars 使用之URL
        /// For Android
        /// </summary>
        public const string FacebookWebLoginURL = "FB_WebLoginURL";

        /// <summary>
        /// Webview 登入 Mars 使用之接收URL
        /// For Android
        /// </summary>
        public const string FacebookWebLoginReceiveURL = "FB_WebLoginReceiveURL";

        /// <summary>
        /// 公司別可以填入的值:公司代碼（公司別＿地區）
        /// 此處將影響到 maintenance，且暫時需針對所有設定此項目
        /// </summary>
        public const string Company = "Company";

        /// <summary>
        /// 跳出詢問同意之功能決定開啟，若有從Server下來的設定則不會採用，app設定會需包含
        /// </summary>
        public const string EnableAskUserRule = "EnableAskUserRule";

        /// <summary>
        /// 用來定義要測試的詢問 User Rule 出現條件:0 -第一次啟動時 check 要出現。 1- 遊戲啟動時，需判斷是否要出現時間，若雙方都 YES 則出現
        /// </summary>
        public const string AskUserRuleCheckOption = "AskUserRuleCheckOption";

        /// <summary>
        /// 台灣UserRule
        /// </summary>
        public const string UserRuleTW = "UserRuleTW";

        /// <summary>
        /// 香港UserRule
        /// </summary>
        public const string UserRuleHK = "UserRuleHK";

        /// <summary>
        /// 日本UserRule
        /// </summary>
        public const string UserRuleJP = "UserRuleJP";

        /// <summary>
        /// 英文UserRule
        /// </summary>
        public const string UserRuleEN = "UserRuleEN";

        /// <summary>
        /// 韓國UserRule
        /// </summary>
        public const string UserRuleKOR = "UserRuleKOR";

        /// <summary>
        /// 台灣PrivacyPolicy
        /// </summary>
        public const string PrivacyPolicyTW = "PrivacyPolicyTW";

        /// <summary>
        /// 香港PrivacyPolicy
        /// </summary>
        public const string PrivacyPolicyHK = "PrivacyPolicyHK";

        /// <summary>
        /// 日本PrivacyPolicy
        /// </summary>
        public const string PrivacyPolicyJP = "PrivacyPolicyJP";

        /// <summary>
        /// 英文PrivacyPolicy
        /// </summary>
        public const string PrivacyPolicyEN = "PrivacyPolicyEN";

        /// <summary>
        /// 韓國PrivacyPolicy
        /// </summary>
        public const string PrivacyPolicyKOR = "PrivacyPolicyKOR";

        /// <summary>
        /// 自動判斷 Manifest 手機權限功能開關
        /// </summary>
        public const string EnableManifestPermission = "EnableManifestPermission";

        /// <summary>
        /// Google Play Services 使用的 App Id
        /// 不會主動儲存至 ZalroTro Resource 內
        /// </summary>
        public const string google_play_app_id = "google_play_app_id";

        /// <summary>
        /// Google Play Services 使用的 Client Id
        /// 不會主動儲存至 ZalroTro Resource 內
        /// </summary>
        public const string google_play_client_id = "client_id";

        /// <summary>
        /// Google Play Services 使用的 Server Client Id
        /// 不會主動儲存至 ZalroTro Resource 內
        /// </summary>
        public const string google_play_server_client_id = "server_client_id";

        /// <summary>
        /// Google Login client ID for ios
        /// </summary>
        public const string GoogleClientIDIOS = "googleIOSClientID";

        /// <summary>
        /// IOS版本 list 用，目前主要是配合SDK build 上有格式要求
        /// </summary>
        public const string iOSMiniDeployment = "iOSMiniDeployments";

    }

    /// <summary>
    /// Keys for the iOS permission text, looked up through MarsStrings.GetStringByLanguage.
    /// </summary>
    public class MarsStringKey
    {
        public static class iOS_Permission_String
        {
            /// <summary>
            /// The values match Info.plist usage-description key names, so renaming them breaks the
            /// lookup.
            /// </summary>
            public static string Microphone = "NSMicrophoneUsageDescription";
            public static string Camera = "NSCameraUsageDescription";
            public static string Location_WhenInUse = "NSLocationWhenInUseUsageDescription";
            public static string Location_BackGround = "NSLocationAlwaysUsageDescription";
            public static string Photo = "NSPhotoLibraryUsageDescription";
            public static string Add_Photo = "NSPhotoLibraryAddUsageDescription";
            public static string ATTracking = "NSUserTrackingUsageDescription";
        }
    }
}
