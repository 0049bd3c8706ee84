using System;

namespace CyroRo.Common
{
    /// <summary>
    /// These values are stored keys: renaming one orphans data saved under the old name. The PREFS_
    /// and SYS_ pairs are separate keys for the same field, and PPK_PWD_VERSION names a field
    /// inside stored data, not a storage key.
    /// </summary>
    public class UJMarsCommonDefine
    {
        /// <summary>
        /// Mars style.
        /// </summary>
        public const string PREFS_MARS_DICTIONARY  = "Mars_Prefs_Dictionary";

        /// <summary>
        /// Facebook style.
        /// </summary>
        public const string PREFS_FACEBOOK_DICTIONARY = "Facebook_Prefs_Dictionary";

        /// <summary>
        /// prefs account id key
        /// </summary>
        public const string PREFS_ACCOUNTID = "Mars_AccountId";

        /// <summary>
        /// prefs player id key
        /// </summary>
        public const string PREFS_PLAYERID = "Mars_PlayerId";

        /// <summary>
        /// prefs device id key
        /// </summary>
        public const string PREFS_DEVICEID = "Mars_DeviceId";

        /// <summary>
        /// Mobilemail account.(Mars API)
        /// </summary>
        public const string PREFS_MOBILEMAIL_ACCOUNT = "MobileMail_Account";

        /// <summary>
        /// Last login platform.
        /// </summary>
        public const string PREFS_LAST_LOGIN_PLATFORM = "Mars_Login_Platform";

        /// <summary>
        /// Mars pwd.
        /// </summary>
        public const string PREFS_ONCLICKPASSWORD = "Mars_Password";

        /// <summary>
        /// Bound platform list.
        /// </summary>
        public const string PREFS_BINDPLATFORM_LIST = "BindPlatformList";

        /// <summary>
        /// Is new account.
        /// </summary>
        public const string PREFS_ISNEWACCOUNT = "isNewAccount";

        /// <summary>
        /// Mars response flags.
        /// </summary>
        public const string PREFS_FLAGS = "Flags";

        /// <summary>
        /// Last Mars service env.
        /// </summary>
        public const string PREFS_LOGINED_MARS_URL = "Logined_Mars_Url";

        /// <summary>
        /// Mars password version.
        /// </summary>
        public const string PREFS_MARS_PASSWORD_VER = "Mars_Password_Version";

        /// <summary>
        /// Mars password version key. it is data key. not path.
        /// </summary>
        public const string PPK_PWD_VERSION = "pwd_version";

        /// <summary>
        /// Mars user rule last update time
        /// </summary>
        public const string PREFS_MARS_USERRULE_UPDATETIME = "Mars_UserRule_UpdateTime";

        /// <summary>
        /// Mars agreement data.
        /// </summary>
        public const string PREFS_MARS_AGREEMENT = "Mars_AGREEMENT_DATA";

        /// <summary>
        /// The prefs service URL.
        /// </summary>
        public const string PREFS_SERVICE_URL = "Mars_Service_Url";

        /// <summary>
        /// The prefs DSS upload URL.
        /// </summary>
        public const string PREFS_DSS_UPLOAD_URL = "Mars_DSS_Upload_Url";

        /// <summary>
        /// The prefs DSS download URL.
        /// </summary>
        public const string PREFS_DSS_DOWNLOAD_URL = "Mars_DSS_Download_Url";

        /// <summary>
        /// The image personal prefs upload URL.
        /// </summary>
        public const string PREFS_IMAGEPERSONAL_UPLOAD_URL = "Mars_ImagePersonal_Upload_Url";

        /// <summary>
        /// The image message prefs upload URL.
        /// </summary>
        public const string PREFS_IMAGEMESSAGE_UPLOAD_URL = "Mars_ImageMessage_Upload_Url";

        /// <summary>
        /// UJGByteSharedPreferences settings acc.
        /// </summary>
        public const string SYS_SETTINGS_ACC = "SYS_ACC";

        /// <summary>
        /// UJGByteSharedPreferences settings pid.
        /// </summary>
        public const string SYS_SETTINGS_PID = "SYS_PID";

        /// <summary>
        /// UJGByteSharedPreferences settings did.
        /// </summary>
        public const string SYS_SETTINGS_DID = "SYS_DID";

        /// <summary>
        /// UJGByteSharedPreferences mobilemailaccount
        /// </summary>
        public const string SYS_SETTINGS_MAIL_ACCOUNT = "SYS_MailAcount";

        /// <summary>
        /// UJGByteSharedPreferences last login platform.
        /// </summary>
        public const string SYS_LAST_LOGIN_PLATFORM = "SYS_Login_Platform";

        /// <summary>
        ///  UJGByteSharedPreferences settings mars password version.
        /// </summary>
        public const string SYS_MARS_PASSWORD_VER = "SYS_Mars_Password_Version";

        /// <summary>
        /// UJGByteSharedPreferences Bound platform list.
        /// </summary>
        public const string SYS_BINDPLATFORM_LIST = "SYS_BindPlatformList";

        //-------------------------------

        //Facebook data for UJGByteSharedPreferences

        /// <summary>
        /// facebook 的 uid.
        /// </summary>
        public const string PREFS_FACEBOOK_UID = "Facebook_UID";

        /// <summary>
        /// facebook 的 Display Name.
        /// </summary>
        public const string PREFS_FACEBOOK_DISPLAYNAME = "Facebook_Display_Name";

        /// <summary>
        /// The prefs facebook photo URI.
        /// </summary>
        public const string PREFS_FACEBOOK_PHOTO_URI = "Facebook_Photo_Uri";

        /// <summary>
        /// The UJGByteSharedPreferences facebook UID.
        /// </summary>
        public const string SYS_FACEBOOK_UID = "SYS_Facebook_UID";

        /// <summary>
        /// The UJGByteSharedPreferences facebook dis0played name.
        /// </summary>
        public const string SYS_FACEBOOK_DISPLAYNAME = "SYS_Facebook_Display_Name";

        /// <summary>
        /// The SY UJGByteSharedPreferences facebook photo URI.
        /// </summary>
        public const string SYS_FACEBOOK_PHOTO_URI = "SYS_Facebook_Photo_Uri";

        //-------------------------------

        /// <summary>
        /// The prefs local notification.
        /// </summary>
        public const string PREFS_LOCAL_NOTIFICATION_HISTORY = "LocalNotificationHistory";

        /// <summary>
        /// The prefs telephone verify bind status.
        /// </summary>
        public const string PREFS_TELEPHONE_VERIFY_STORE_BIND_STATUS = "TelephoneVerifyStoreBindStatus";

        /// <summary>
        /// The prefs mail verify status.
        /// </summary>
        public const string PREFS_MAIL_VERIFY_STATUS = "MailVerifyStatus";

        /// <summary>
        /// The prefs obdenix mail verify status.
        /// </summary>
        public const string PREFS_OBDENIX_MAIL_VERIFY_STATUS = "ObdeNixMailVerifyStatus";

        /// <summary>
        /// The prefs zalrotro language.
        /// </summary>
        public const string PREFS_ZALROTRO_LANGUAGE = "ZalroTroLanguage";

        /// <summary>
        /// Mars UserRule update time
        /// </summary>
        public const string PREFS_USER_RULE_LAST_UPDATE_TIME = "UserRuleUpdateTime";

        /// <summary>
        /// Mars Privacy Policy update time
        /// </summary>
        public const string PREFS_PRIVACY_LAST_UPDATE_TIME = "PrivacyUpdateTime";


        /// <summary>
        /// DSS 的 Key 值
        /// </summary>
        public const string PREFS_DSS_DOWNLOAD_KEY_MAP = "DSSDownloadKeyMap";

// google 登入使用

        /// <summary>
        /// The google UID.
        /// </summary>
        public const string PREFS_GOOGLE_UID = "Google_Uid";

        /// <summary>
        /// The google email.
        /// </summary>
        public const string PREFS_GOOGLE_EMAIL = "Google_Email";

        /// <summary>
        /// The google display name.
        /// </summary>
        public const string PREFS_GOOGLE_DISPLAYNAME = "Google_Display_Name";

        /// <summary>
        /// The google type.
        /// </summary>
        public const string PREFS_GOOGLE_TYPE = "Google_Type";

        /// <summary>
        /// The google photo URI.
        /// </summary>
        public const string PREFS_GOOGLE_PHOTO_URI = "Google_Photo_Uri";

        /// <summary>
        /// The system google uid
        /// </summary>
        public const string SYS_GOOGLE_UID = "SYS_Google_Uid";

        /// <summary>
        /// The system google email
        /// </summary>
        public const string SYS_GOOGLE_EMAIL = "SYS_Google_Email";

        /// <summary>
        /// The system google display name
        /// </summary>
        public const string SYS_GOOGLE_DISPLAYNAME = "SYS_Google_Display_Name";

        /// <summary>
        /// The system google type
        /// </summary>
        public const string SYS_GOOGLE_TYPE = "SYS_Google_Type";

        /// <summary>
        /// The system google photo URI
        /// </summary>
        public const string SYS_GOOGLE_PHOTO_URI = "SYS_Google_Photo_Uri";

        //twitter 登入使用

        /// <summary>
        /// The twitter uid.
        /// </summary>
        public const string PREFS_TWITTER_UID = "Twitter_Uid";

        /// <summary>
        /// The twitter display name.
        /// </summary>
        public const string PREFS_TWITTER_DISPLAYNAME = "Twitter_Display_Name";

        /// <summary>
        /// The twitter photo URL.
        /// </summary>
        public const string PREFS_TWITTER_PHOTO_URL = "Twitter_Photo_Url";

        /// <summary>
        /// The twitter access token.
        /// </summary>
        public const string PREFS_TWITTER_ACCESS_TOKEN = "Twitter_Access_Token";

        /// <summary>
        /// The twitter access token secret.
        /// </summary>
        public const string PREFS_TWITTER_ACCESS_TOKEN_SECRET = "Twitter_Access_Token_Secret";

        /// <summary>
        /// The system twitter uid
        /// </summary>
        public const string SYS_TWITTER_UID = "SYS_Twitter_Uid";

        /// <summary>
        /// The system twitter display name
        /// </summary>
        public const string SYS_TWITTER_DISPLAYNAME = "SYS_Twitter_Display_Name";

        /// <summary>
        /// The system twitter photo URL
        /// </summary>
        public const string SYS_TWITTER_PHOTO_URL = "SYS_Twitter_Photo_Url";

        /// <summary>
        /// The system twitter access token
        /// </summary>
        public const string SYS_TWITTER_ACCESS_TOKEN = "SYS_Twitter_Access_Token";

        /// <summary>
        /// The system twitter access token secret
        /// </summary>
        public const string SYS_TWITTER_ACCESS_TOKEN_SECRET = "SYS_Twitter_Access_Token_Secret";

        /// <summary>
        /// The prefs verify phone number.
        /// </summary>
        public const string PREFS_VERIFY_PHONE_NUMBER = "Verify_Phone_Number";

        /// <summary>
        /// The prefs verify email address.
        /// </summary>
        public const string PREFS_VERIFY_EMAIL_ADDRESS = "Verify_Email_Address";

        /// <summary>
        /// The prefs verify prefix.
        /// </summary>
        public const string PREFS_VERIFY_PREFIX = "Verify_Prefix";

        /// <summary>
        /// The prefs obdenix verify email address.
        /// </summary>
        public const string PREFS_OBDENIX_VERIFY_EMAIL_ADDRESS = "ObdeNix_Verify_Email_Address";

        /// <summary>
        /// The prefs obdenix verify prefix.
        /// </summary>
        public const string PREFS_OBDENIX_VERIFY_PREFIX = "ObdeNix_Verify_Prefix";

        /// <summary>
        /// The prefs setting version.
        /// </summary>
        public const string PREFS_SETTING_VERSION = "Mars_SettingVersion";

        /// <summary>
        /// The prefs fanpage.
        /// </summary>
        public const string PREFS_FANPAGE = "Mars_FanPage";

        /// <summary>
        /// The prefs social media.
        /// </summary>
        public const string PREFS_SOCIAL_MEDIA = "Mars_SocialMedia";

        /// <summary>
        /// The prefs settings data.
        /// </summary>
        public const string PREFS_SETTINGS_DATA = "Mars_SettingData";

        /// <summary>
        /// The prefs management.
        /// </summary>
        public const string PREFS_MANAGEMENT = "Mars_Management";

        /// <summary>
        /// The prefs menu.
        /// </summary>
        public const string PREFS_MENU = "Mars_Menu";

        /// <summary>
        /// The prefs platform.
        /// </summary>
        public const string PREFS_PLATFORM = "Mars_Platform";

        /// <summary>
        /// The prefs user rule.
        /// </summary>
        public const string PREFS_USER_RULE = "Mars_UserRule";

        /// <summary>
        /// The prefs privacy policy.
        /// </summary>
        public const string PREFS_PRIVACY_POLICY = "Mars_PrivacyPolicy";

        /// <summary>
        /// The prefs unfinished purchases.
        /// </summary>
        public const string PREFS_UNFINISHED_PURCHASES = "Unfinished_Purchases";

        /// <summary>
        /// The prefs billing consume backup.
        /// </summary>
        public const string PREFS_BILLING_CONSUME_BACKUP = "Billing_Consume_Backup";

        /// <summary>
        /// The prefs adv ID.
        /// </summary>
        public const string PREFS_AAID = "mars_aaid";

        /// <summary>
        /// The system adv ID.
        /// </summary>
        public const string SYS_AAID = "SYS_mars_aaid";

        /// <summary>
        /// The prefs PGS UID.
        /// </summary>
        public const string PREFS_PGSUID = "PGS_UID";

        /// <summary>
        /// Google login UID linked info. (namely Whether UID in PlayerPrefs is original slected tie ID)
        /// NOTE: 
        ///   - The tag will be set as true in SketchPlatformManager.LoginGooglePlay() after original GP login.
        ///   - The tag will be set as false when one of the following is call.
        ///       1. Login Google in order to for reset account.
        ///       2. Choose a Google tied ID manually in AssociationSettingPopUp.
        /// </summary>
        public const string PREFS_PGSUID_LINKED = "PGS_UID_LINKED";

        /// <summary>
        /// The prefs Apple UID.
        /// </summary>
        public const string PREFS_APPLE_UID = "Apple_Uid";

        /// <summary>
        /// The prefs Apple display name.
        /// </summary>
        public const string PREFS_APPLE_DISPLAYNAME = "Apple_Display_Name";

        /// <summary>
        /// The prefs game center UID.
        /// </summary>
        public const string PREFS_GAMECENTER_UID = "GameCenter_Uid";

        /// <summary>
        /// The prefs game center  display name.
        /// </summary>
        public const string PREFS_GAMECENTER_DISPLAYNAME = "GameCenter_Display_Name";
    }
}
