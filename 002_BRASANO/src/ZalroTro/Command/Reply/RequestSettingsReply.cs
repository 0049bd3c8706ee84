/*
 * Applies the server's settings reply after checking the reply code against REQUEST_SETTINGS. Each
 * optional top-level section goes to its own store: social media, menu and platform switches,
 * operations menu, fan pages, settings version, DSSManager upload and download URLs, phone
 * verification data, UI type, and per-language terms and privacy URLs. The "setting" object has no
 * presence check: DoUpdateSettings persists it and then copies known keys into MarsDefines fields.
 * The completion signal to MarsPlatform comes last, so its listeners see the updated values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalroTro;
using LitJson;
using ZalroTro.Platform;
using UnityEngine;
using CyroRo.Utils;
using ZalroTro.SocialMedia;
using ZalroTro.TV;
using ZalroTro.TL;

namespace ZalroTro.Command.Reply
{
   public class RequestSettingsReply:CyroRo.Net.NetReplyBase
    {
        public override void OnNetReply(JsonData jd)
        {
			Debug.Log (string.Format ("RequestSettingsReply::OnNetReply {0}", jd.ToJson ()));

			// A mismatched reply code returns before any section is applied, so the completion
			// signal is not sent.
			if ((int)jd ["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_SETTINGS) {
				Debug.LogError (
                    string.Format ("Unexpected Cmd,data={0}", jd.ToJson ()));
				return;
			}

			if (jd.Contains("socialMedia")) {
				// 社交媒体配置信息
				SocialMediaManager.Instance ().SetServerData(jd["socialMedia"]);
			}

			if (jd.Contains("menu")) {
				// 用户菜单权限设置
				MarsDefines.UpdateEnabledUserMenu (jd ["menu"]);
			}

			if (jd.Contains("platform")) {
				// 平台开启开关设置
				MarsDefines.UpdateEnabledPlatform (jd ["platform"]);
			}

			if (jd.Contains("management")) {
				// 运营功能配置
				MarsDefines.UpdateEnabledManagementMenu(jd["management"]);
			}

			if (jd.Contains("fanpages")) {
				// 官方公会的URL配置
				UJMarsPlayerPrefsSettings.Instance ().SetFanPageData (jd ["fanpages"]);
			}

			if (jd.Contains("version")) {
				string settingVersion = jd ["version"].ToString ();
				// "version" is read as text and parsed as a long. A non-numeric value throws here,
				// and the later sections are not applied.
				UJMarsPlayerPrefsSettings.Instance().SetSettingVersion (long.Parse (settingVersion));
			}

		   if (jd.Contains ("dssSettings")){
			   JsonData dssSettings = jd["dssSettings"];
			   // A missing sub-key resets its URL to an empty string instead of keeping the
			   // earlier value.
			   DSSManager.Instance.UploadVoiceURL =  dssSettings.Contains("uploadURL")?dssSettings["uploadURL"].ToString():"";
			   DSSManager.Instance.DownloadVoiceURL = dssSettings.Contains("downloadURL")?dssSettings["downloadURL"].ToString():"";
			   DSSManager.Instance.UploadPersionalImageURL = dssSettings.Contains("personal_image_uploadURL")?dssSettings["personal_image_uploadURL"].ToString():"";
			   DSSManager.Instance.UploadMessageImageURL = dssSettings.Contains("message_image_uploadURL")?dssSettings["message_image_uploadURL"].ToString():"";
			}

			// The presence of "areaCodeList" alone triggers the phone data update. That update
			// also reads "reviseFormatList" and "verifyPhoneNumberRule" from the same reply.
			if (jd.Contains ("areaCodeList")) {
                // 为电话服务提供验证的数据
                DoUpdateTelephoneVerifyServerVerifyData(jd);
            }

			// 客户端UI Type
			if (jd.Contains ("client_ui_type")) {
				MarsDefines.CLIENT_UI_TYPE = (int)jd ["client_ui_type"];
			}

            if (jd.Contains("UserRuleURLList"))
            {
                DoUpdateUserRuleURLList(jd["UserRuleURLList"]);
            }
            if (jd.Contains("PrivacyURLList"))
            {
                DoUpdatePrivacyURLList(jd["PrivacyURLList"]);
            }
            // "setting" is read without a Contains check, so it must be present in every reply
            // that passes the code check.
            DoUpdateSettings(jd["setting"]);
			// This signal is sent only after every section above has been stored.
			MarsPlatform.MsgProcessInitMSDKCompleted(null); 
		}

        /// <summary>
        /// The whole object is stored first, then known keys are copied into MarsDefines; any other
        /// keys exist only in the stored settings. The casts require integer values for the flag,
        /// countdown and resend-time keys and string values for the URL keys.
        /// </summary>
        private void DoUpdateSettings(JsonData jd)
        {
            // 写入数据到PlayerPrefs.
            UJMarsPlayerPrefsSettings.Instance().SetSettingData(jd);

            // 分配到类型
            var keys = jd.Keys.ToList();
            keys.ForEach(key =>
            {
                switch (key)
                {
                    case "TermsOfServices":
                        // For example, a "TermsOfServices" value of 1 sets ENABLE_ASK_USERRULE to
                        // 1.
                        MarsDefines.ENABLE_ASK_USERRULE = (int)jd[key];
                        break;
                    case "PrivacyPolicy":
                        MarsDefines.ENABLE_ASK_PRIVACY = (int)jd[key];
                        break;
                    case "AgreementCountDown":
                        MarsDefines.AGREEMENT_COUNTDOWN = (int)jd[key];
                        break;
                    case "FanPageURL":
                        MarsDefines.FAN_PAGE_URL = (string)jd[key];
                        break;
                    case "NewsURL":
                        MarsDefines.NEWS_URL = (string)jd[key];
                        break;
                    case "FaqURL":
                        MarsDefines.FAQ_URL = (string)jd[key];
                        break;
                    case "MailVerifyCodeReSendTime":
                        MarsDefines.MAIL_VERIFYCODE_RESEND_TIME = (int)jd[key];
                        break;
                    default:
                        break;
                }
            });
        }

        /// <summary>
        /// Each key is a language key that maps to a URL string, and each entry gets one setter
        /// call. For example, {"en":"u1","fr":"u2"} makes two calls.
        /// </summary>
        private void DoUpdateUserRuleURLList(JsonData jd)
        {
            var keys = jd.Keys.ToList();
            keys.ForEach(key =>
            {
                UJMarsPlayerPrefsSettings.Instance().SetUserRuleByLanguage(key, (string)jd[key]);
            });
        }

        /// <summary>
        /// This uses the same key-to-URL shape as the user rule list, but stores through the
        /// privacy policy setter.
        /// </summary>
        private void DoUpdatePrivacyURLList(JsonData jd)
        {
            var keys = jd.Keys.ToList();
            keys.ForEach(key =>
            {
                UJMarsPlayerPrefsSettings.Instance().SetPrivacyPolicyByLanguage(key, (string)jd[key]);
            });
        }

        /// <summary>
        /// Builds three lookups from the reply: area codes, revise formats, and phone number rules.
        /// It marks server data as available on TelephoneVerify first and sends all three lists to
        /// it at the end.
        /// </summary>
        private void DoUpdateTelephoneVerifyServerVerifyData(JsonData jd)
        {
            // 为电话服务提供验证的数据
            {
                TelephoneVerify.getInstance().
                    SetServerVerifyDataStatus(true);
                Dictionary<string, string> areaCodeDictionary = new Dictionary<string, string>();
                Dictionary<string, string> formatDictionary = new Dictionary<string, string>();
                Dictionary<uint, string[]> phoneNumberRuleDictionary =
                    new Dictionary<uint, string[]>();

                // 获取区号列表
                var areaCodeKeys = jd["areaCodeList"].Keys.ToList();
                areaCodeKeys.ForEach(key =>
                {
                    areaCodeDictionary.Add(key,
                    (string)jd["areaCodeList"][key]);
                });

                // 获取修正格式列表
                var formatKeys = jd["reviseFormatList"].Keys.ToList();
                formatKeys.ForEach(key =>
                {
                    formatDictionary.Add(key,
                    (string)jd["reviseFormatList"][key]);
                });

                // 验证phone，电话号码规则
                var numberKeys = jd["verifyPhoneNumberRule"].Keys.ToList();
                // Each rule key must parse as an unsigned integer, and its value must be an array
                // of strings, copied in order. For example, key "86" with ["a","b"] becomes 86
                // mapped to a two-element array.
                numberKeys.ForEach(key =>
                {
                    var value = jd["verifyPhoneNumberRule"][key];
                    string[] strArray = new string[value.Count];
                    for (int i = 0; i < value.Count; i++)
                    {
                        strArray[i] = (string)value[i];
                    }
                    phoneNumberRuleDictionary.Add(uint.Parse(key), strArray);
                });

                // Send To TelephoneVerify
                TelephoneVerify.getInstance().
                    SetServerAreaCodeList(areaCodeDictionary);
                TelephoneVerify.getInstance().
                    SetReviseFormatList(formatDictionary);
                TelephoneVerify.getInstance().
                    SetVerifyPhoneNumberRule(phoneNumberRuleDictionary);
            }
        }
    }
}
