/*
 * Maps platform IDs to string prefixes and prefixes back to integer IDs through two switch tables
 * that cover the same five platforms.
 */
using CyroRo.Login.Platform;

namespace CyroRo.Login
{
    public class PlatformNameDefine
    {
        #region PlatformNamePrefix
        //IMPORTANT:平台相关
        //-如需增加platformID,需要以下不规则设定:
        //IPlatformManager.cs(增加platfomID)
        //NetCmds.cs(185号命令)
        //BaseLoginAgent.cs(增加prefix)
        //PlatformMgr.cs(增加create对应platform)
        public const string FACEBOOK_PLATFORM_NAME = "_FB_";
        /// <summary>
        /// Neither method handles the _UJ_ and DMM prefixes, so GetPlatformId maps them to its
        /// default.
        /// </summary>
        public const string FACEBOOK_UJ_PLATFORM_NAME = "_UJ_FB_";
        public const string MAIL_UJ_PLATFORM_NAME = "_UJ_MM_";
        public const string GOOGLE_PLATFORM_NAME = "_GO_";
        public const string GAMECENTER_PLATFORM_NAME = "_GC_";
        public const string DMM_PLATFORM_NAME = "_DMM_";
        public const string APPLE_PLATFORM_NAME = "_APPLE_";
        public const string TWITTER_PALTFORM_NAME = "_TW_";
        #endregion


        public static string GetPlatformName(PlatformDefinition platformId)
        {
            switch (platformId)
            {
                case PlatformDefinition.Google:
                    return GOOGLE_PLATFORM_NAME;
                case PlatformDefinition.Facebook:
                    return FACEBOOK_PLATFORM_NAME;
                case PlatformDefinition.Twitter:
                    return TWITTER_PALTFORM_NAME;
                case PlatformDefinition.Apple:
                    return APPLE_PLATFORM_NAME;
                case PlatformDefinition.GameCenter:
                    return GAMECENTER_PLATFORM_NAME;
                // Any other platform yields an empty string, including platforms that have a
                // prefix above.
                default:
                    return "";
            }
        }

        public static int GetPlatformId(string platformName)
        {
            // Returns plain ints, not PlatformDefinition values; for example
            // GetPlatformId(GetPlatformName(PlatformDefinition.Google)) returns 3.
            switch (platformName)
            {
                case FACEBOOK_PLATFORM_NAME:
                    return 1;
                case GOOGLE_PLATFORM_NAME:
                    return 3;
                case TWITTER_PALTFORM_NAME:
                    return 6;
                case APPLE_PLATFORM_NAME:
                    return 23;
                case GAMECENTER_PLATFORM_NAME:
                    return 21;
                default:
                    // Unknown names return 9, including the empty string from GetPlatformName's
                    // default, so a round trip through an unmapped platform yields 9.
                    return 9;
            }
        }

    }
}
