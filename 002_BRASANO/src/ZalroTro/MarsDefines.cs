/*
 * Holds client-wide settings and three lists of enabled IDs (user menu, management menu, login
 * platforms), which are rebuilt from JSON objects. Each Update method clears its list and walks
 * the object's keys in order. It converts each value with MarsTools.UISwitchStringToInt, skips IDs
 * it already holds, and then stores the raw JsonData through UJMarsPlayerPrefsSettings. The
 * getters hand out the same list instances, so readers see each later rebuild.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using CyroRo.Config;

using LitJson;

namespace ZalroTro
{
    /// <summary>
    /// Mars defines.
    /// NOTE: 有些保留字后期可能会统一分发出来，目前还不能写死。
    /// </summary>
    public class MarsDefines
    {
        public static int USER_RULE_AUTO_UPDATE_TIME = 600; //获取用户协议未回应的重新获取时间（s）
        /// <summary>
        /// Read once during static initialization; a config value that int.Parse cannot read as an
        /// integer makes the first use of MarsDefines throw.
        /// </summary>
        public static int ENABLE_ASK_USERRULE = int.Parse( MarsConfig.Get("EnableAskUserRule").ToString()); //是否启用用户协议弹窗
        public static int ENABLE_ASK_PRIVACY = 0; //是否启用隐私协议弹窗
        public static int AGREEMENT_COUNTDOWN = 5; //退出游戏前需要倒计时同意协议的时间
        
        public static string FAN_PAGE_URL = "";  //内嵌浏览器打开的粉丝页
        public static string NEWS_URL = ""; //内嵌浏览器打开的游戏快讯页
        public static string FAQ_URL = ""; //内嵌浏览器打开的自定义服务页
       
        public static int MAIL_VERIFYCODE_RESEND_TIME = 30; //邮箱验证码重发时间
        public static int CLIENT_UI_TYPE = 0;  //0为乌龙客户端 ， 1为官方客户端
        #region  枚举和静态class
        /// <summary>
        /// The web services the local pages ask for, numbered as WebServiceManager's SERVICE_*
        /// (the second verification guards a password change).
        /// </summary>
        public enum WebServicePostCommand
        {
            TELEPHONEVERIFY = 1,
            MAILVERIFY = 2,
            SECONDVERIFY = 3,
            DELETEACCOUNT = 4,
        }
        public enum LogLevel
        {
            ERROR = 3,		//错误级别日志
            WARNING = 4,		//警告级别日志
            message = 5,		// a message for the player
            INFO = 6,			//信息级别日志
        };
        public static class UserMenu
        {
            public const int ACCOUNT_BINDING = 0; //账户绑定
            public const int ACCOUNT_MANAGEMENT = 1; //账户管理界面
            public const int UJ_PLATFORM_NEWS = 2; //快讯页
            public const int FAN_PAGE = 3; //粉丝页
            public const int CUSTOM_SERVICE = 4; //智能客服
            public const int FAQ_SERVICE = 5; //faq
            public const int Privacy_Policy = 6; //隐私协议
            public const int TermsOfServices = 7; //条约
            public const int CHANGE_PASSWORD = 8; // 修改密码
            public const int MOBILE_PHONE_VERTIFY = 9; // 手机验证
            public const int EMAIL_VERIFY = 10; // 邮箱认证
            public const int OBDENIX_EMAIL_VERIFY = 11; // 游戏内认证
            public const int CHANGE_ACCOUNT = 12; //切换账户
            public const int DELETE_ACCOUNT = 13; //删除账户
            /// <summary>
            /// One past the highest menu index (13), so it equals the count of indices 0 to 13.
            /// </summary>
            public const int MAX_USER_MENU_NUM = 14; //菜单数量上限
        }
        #endregion
        /// <summary>
        /// Each list holds distinct IDs in first-seen key order; the three Update methods clear and
        /// refill them in place.
        /// </summary>
        private static List<int> enabledUserMenu = new List<int>();
        private static List<int> enabledPlatform = new List<int>();
        private static List<int> enabledManagementMenu = new List<int>();
        /// <summary>
        /// 设置UI元素开关.
        /// </summary>
        /// <param name="jd">Jd.</param>
        public static void UpdateEnabledUserMenu(JsonData jd)
        {
            enabledUserMenu.Clear();
            // The loop indexes this key list up to jd.Count, so jd is expected to be a JSON object
            // whose key count matches Count; an empty object leaves the list empty.
            List<string> jd_value = jd.Keys.ToList();
            for (int i = 0; i < jd.Count; ++i)
            {
                string key = jd_value[i];
                int val = MarsTools.UISwitchStringToInt(jd[key].ToString());
                // A duplicate ID keeps its first position and later copies are dropped.
                if (!enabledUserMenu.Contains(val))
                {
                    enabledUserMenu.Add(val);
                }
            }
            // The raw JsonData is stored as received, duplicates included, after the in-memory
            // list is rebuilt.
            CyroRo.Utils.UJMarsPlayerPrefsSettings.Instance().SetMenuData(jd);
        }

        public static void UpdateEnabledManagementMenu(JsonData jd)
        {
            enabledManagementMenu.Clear();
            List<string> jd_value = jd.Keys.ToList();
            for (int i = 0; i < jd.Count; ++i)
            {
                string key = jd_value[i];
                int val = MarsTools.UISwitchStringToInt(jd[key].ToString());
                if (!enabledManagementMenu.Contains(val))
                {
                    enabledManagementMenu.Add(val);
                }
            }
            // Saves the management menu JSON as received, separate from the user menu data.
            CyroRo.Utils.UJMarsPlayerPrefsSettings.Instance().SetManagementData(jd);
        }
        /// <summary>
        /// 设置当前支持的平台.
        /// </summary>
        /// <param name="jd">Jd.</param>
        public static void UpdateEnabledPlatform(JsonData jd)
        {
            enabledPlatform.Clear();
            List<int> normalPlatform = new List<int>();
            List<string> jd_value = jd.Keys.ToList();
            for (int i = 0; i < jd.Count; ++i)
            {
                string key = jd_value[i];
                int val = MarsTools.UISwitchStringToInt(jd[key].ToString());
                // IDs split into two groups: high-priority IDs go straight into the result, and
                // the rest wait in normalPlatform.
                if (MarsTools.IsHighPriorityPlatform(val))
                {
                    if (!enabledPlatform.Contains(val))
                    {
                        enabledPlatform.Add(val);
                    }
                }
                else
                {
                    if (!normalPlatform.Contains(val))
                    {
                        normalPlatform.Add(val);
                    }
                }
            }
            // Appending after the loop puts every high-priority ID first; for values 5, 2, 5, 7
            // where only 2 and 7 are high priority, the list becomes [2, 7, 5].
            if (normalPlatform.Count > 0)
            {
                enabledPlatform.AddRange(normalPlatform);
            }
            CyroRo.Utils.UJMarsPlayerPrefsSettings.Instance().SetPlatformData(jd);
        }

        public static List<int> GetEnabledUserMenu()
        {
            // Returns the stored list itself, so a caller's changes alter it, and a later
            // UpdateEnabledUserMenu clears what the caller holds.
            return enabledUserMenu;
        }
        public static List<int> GetEnabledManagementMenu()
        {
            return enabledManagementMenu;
        }
        public static List<int> GetEnabledPlatform()
        {
            // Returns the stored list in its priority order rather than a copy.
            return enabledPlatform;
        }
    }
}
