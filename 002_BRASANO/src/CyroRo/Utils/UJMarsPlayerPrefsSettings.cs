/*
 * Keeps downloaded configuration and service URLs on the device under fixed "Mars_" keys, using
 * the base class's SetMarsPrefsData to write and GetString to read. JSON payloads are stored as
 * text from ToJson and parsed again with JsonMapper.ToObject on every read, so each getter returns
 * a new JsonData. Changing it has no effect until it is passed back to the matching setter. Terms
 * and privacy URLs are stored per language suffix, and the getters map a language id to that
 * suffix. One shared instance is reached through Instance().
 */
using System.Net.Sockets;
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using CyroRo.PageManager;
using CyroRo.Net;
using ZalroTro;
using CyroRo.Service;
using CyroRo.Login;
using ZalroTro.Platform;

namespace CyroRo.Utils
{
    /// <summary>
    /// Uses PlayerPrefs to save some  
    /// </summary>
    public class UJMarsPlayerPrefsSettings : UJMarsPlayerPrefsBase
    {
        /// <summary>
        /// Created on the first Instance() call and returned on every later call.
        /// </summary>
        private static UJMarsPlayerPrefsSettings _instance;

        public static UJMarsPlayerPrefsSettings Instance()
        {
            if (_instance == null)
            {
                _instance = new UJMarsPlayerPrefsSettings();
            }
            return _instance;
        }

        /// <summary>
        /// 記錄目前設定檔的版本號碼
        /// </summary>
        /// <param name="value">目前設定擋的版本號碼(GMT Time)</param>
        public void SetSettingVersion(long value)
        {
            // Stored as decimal text, which GetSettingVersion reads back with long.Parse.
            SetMarsPrefsData("Mars_SettingVersion", value.ToString());
        }

        /// <summary>
        /// 取得在本裝置記錄的設定檔版本號碼
        /// </summary>
        /// <returns></returns>
        public long GetSettingVersion()
        {
            // A missing key falls back to "0", and an empty string returns 0. Text that is not a
            // whole number makes long.Parse throw.
            string configVersion = GetString("Mars_SettingVersion", "0");
            if (string.IsNullOrEmpty(configVersion))
                return 0;
            return long.Parse(configVersion);
        }

        /// <summary>
        /// 記錄設定檔的內容
        /// </summary>
        /// <param name="data"></param>
        public void SetSettingData(JsonData data)
        {
            SetMarsPrefsData("Mars_SettingData", data.ToJson());
        }

        /// <summary>
        /// 取得本裝置記錄的設定檔內容
        /// </summary>
        /// <returns></returns>
        public JsonData GetSettingData()
        {
            // The result is parsed fresh from the stored text, not a cached object.
            JsonData data = JsonMapper.ToObject(GetString("Mars_SettingData"));
            return data;
        }


        /// <summary>
        /// record fan_page.json data
        /// </summary>
        /// <param name="data"></param>
        public void SetFanPageData(JsonData data)
        {
            SetMarsPrefsData("Mars_FanPage", data.ToJson());
        }

        /// <summary>
        /// get the fan_page.json data from the local device side
        /// </summary>
        /// <returns>return fan_page.json info data</returns>
        public JsonData GetFanPageData()
        {
            JsonData data = JsonMapper.ToObject(GetString("Mars_FanPage"));
            return data;
        }

        /// <summary>
        /// record the social_media.json data
        /// </summary>
        /// <param name="data"></param>
        public void SetSocialMediaData(JsonData data)
        {
            SetMarsPrefsData("Mars_SocialMedia", data.ToJson());
        }

        /// <summary>
        /// get the social_media.json data that record in local device.
        /// </summary>
        /// <returns></returns>
        public JsonData GetSocialMediaData()
        {
            JsonData data = JsonMapper.ToObject(GetString("Mars_SocialMedia"));
            return data;
        }

        /// <summary>
        /// 記錄管理設定檔
        /// </summary>
        /// <param name="data"></param>
        public void SetManagementData(JsonData data)
        {
            SetMarsPrefsData("Mars_Management", data.ToJson());
        }

        /// <summary>
        /// 取得本裝置記錄的管理設定檔
        /// </summary>
        /// <returns></returns>
        public JsonData GetManagementData()
        {
            JsonData data = JsonMapper.ToObject(GetString("Mars_Management"));
            return data;
        }
        /// <summary>
        /// Menu data follows the same write-as-JSON, parse-on-read pattern under "Mars_Menu".
        /// </summary>
        public void SetMenuData(JsonData data)
        {
            SetMarsPrefsData("Mars_Menu", data.ToJson());
        }

        public JsonData GetMenuData()
        {
            JsonData data = JsonMapper.ToObject(GetString("Mars_Menu"));
            return data;
        }

        /// <summary>
        /// The key is "Mars_UserRule" plus lan exactly as given. For GetUserRuleByLanguage to find
        /// it, lan must be "EN", "TW", "JP" or "KOR".
        /// </summary>
        public void SetUserRuleByLanguage(string lan, string url)
        {
            SetMarsPrefsData("Mars_UserRule" + lan, url);
        }

        public string GetUserRuleByLanguage(int language)
        {
            // Mapping: cht, zh and zh_Hant give TW, jp gives JP, kr gives KOR, and every other id
            // falls back to EN. For example, kr reads "Mars_UserRuleKOR".
            string lang = "EN";
            if (language == (int)ZalroTro.Define.Language.cht || language == (int)ZalroTro.Define.Language.zh ||
                language == (int)ZalroTro.Define.Language.zh_Hant)
            {
                lang = "TW";
            }
            else if (language == (int)ZalroTro.Define.Language.jp)
            {
                lang = "JP";
            }
            else if (language == (int)ZalroTro.Define.Language.kr)
            {
                lang = "KOR";
            }
            return GetString("Mars_UserRule" + lang);
            
        }

        public void SetPrivacyPolicyByLanguage(string lan, string url)
        {
            // The suffix rule matches SetUserRuleByLanguage: lan is appended unchanged.
            SetMarsPrefsData("Mars_PrivacyPolicy" + lan, url);
        }

        public string GetPrivacyPolicyByLanguage(int language)
        {
            // Same language-to-suffix mapping as GetUserRuleByLanguage. A new language has to be
            // added to both.
            string lang = "EN";
            if (language == (int)ZalroTro.Define.Language.cht || language == (int)ZalroTro.Define.Language.zh ||
                language == (int)ZalroTro.Define.Language.zh_Hant)
            {
                lang = "TW";
            }
            else if (language == (int)ZalroTro.Define.Language.jp)
            {
                lang = "JP";
            }
            else if (language == (int)ZalroTro.Define.Language.kr)
            {
                lang = "KOR";
            }
            return GetString("Mars_PrivacyPolicy" + lang);

        }

        public void SetPlatformData(JsonData data)
        {
            SetMarsPrefsData("Mars_Platform", data.ToJson());
        }

        public JsonData GetPlatformData()
        {
            JsonData data = JsonMapper.ToObject(GetString("Mars_Platform"));
            return data;
        }

        public void SetServiceURL(string url)
        {
            // URLs are stored as plain strings with no checking; each kind of URL has its own key.
            SetMarsPrefsData("Mars_Service_Url", url);
        }

        public string GetServiceURL()
        {
            return GetString("Mars_Service_Url");
        }

        public void SetDSSDownloadURL(string url)
        {
            SetMarsPrefsData("Mars_DSS_Download_Url", url);
        }

        public string GetDSSDownloadURL()
        {
            return GetString("Mars_DSS_Download_Url");
        }

        public void SetDSSUploadURL(string url)
        {
            SetMarsPrefsData("Mars_DSS_Upload_Url", url);
        }

        public string GetDSSUploadURL()
        {
            return GetString("Mars_DSS_Upload_Url");
        }

        public void SetImagePersonalUploadURL(string url)
        {
            SetMarsPrefsData("Mars_ImagePersonal_Upload_Url", url);
        }

        public string GetImagePersonalUploadURL()
        {
            return GetString("Mars_ImagePersonal_Upload_Url");
        }

        public void SetImageMessageUploadURL(string url)
        {
            SetMarsPrefsData("Mars_ImageMessage_Upload_Url", url);
        }

        public string GetImageMessageUploadURL()
        {
            return GetString("Mars_ImageMessage_Upload_Url");
        }

    }
}
