/*
 * Handles the server reply to ASK_USER_RULE_STATUS. When status is 0, it stores the user rule and
 * privacy links and timestamps in player prefs, schedules the next automatic check, and passes the
 * same data to the platform layer as JSON.
 */
using CyroRo.Login;
using CyroRo.Net;
using CyroRo.Utils;
using ZalroTro;
using ZalroTro.Platform;
using System;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace ZalroTro.Command.Reply
{
    /// <summary>
    /// Ask user rule status reply.
    /// </summary>   
    public class AskUserRuleStatusReply : NetReplyBase
    {
        /// <summary>
        /// 指令回应
        /// </summary>
        override public void OnNetReply(LitJson.JsonData jd)
        {
            Debug.Log(string.Format("RequestAskUserRuleStatusReply::OnNetReply {0}", jd.ToJson()));
			if (((int)jd["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.ASK_USER_RULE_STATUS))
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }		

            // Only status 0 is acted on; any other status returns without logging.
            int status = (int)jd["status"];
            if (status == 0)
            {
                string userRuleURL = (string)jd["uURL"];
                string privacyURL = (string)jd["pURL"];
                // The cast to int, then to string, then Convert.ToInt64 yields a long, but the
                // first cast means the JSON value must be held as an int.
                long userRuleTime = Convert.ToInt64(((int)jd["time"]).ToString());
                long privacyTime = Convert.ToInt64(((int)jd["ptime"]).ToString());

                LitJson.JsonData agreementData = new LitJson.JsonData();
                agreementData["ptime"] = privacyTime;
                agreementData["utime"] = userRuleTime;
                agreementData["uURL"] = userRuleURL;
                agreementData["pURL"] = privacyURL;
                // The stored keys are ptime, utime, uURL and pURL; utime takes its value from the
                // reply field named time.
                UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Mars_AGREEMENT_DATA", agreementData.ToJson(), true);

                // Integer division by 1000 drops the last three digits, so 5,000,123 becomes
                // 5,000, and then USER_RULE_AUTO_UPDATE_TIME is added.
                long nextUpdateTime = MarsTools.CurrentTimeMillis() / 1000L + MarsDefines.USER_RULE_AUTO_UPDATE_TIME;
                UJMarsPlayerPrefs.Instance().SetUserRuleUpdateTime(nextUpdateTime);

                // The platform message carries the same four values under longer key names, passed
                // as a one-element string array.
                LitJson.JsonData ruleInfo = new LitJson.JsonData();
                ruleInfo["userRuleURL"] = userRuleURL;
                ruleInfo["privacyURL"] = privacyURL;
                ruleInfo["userRuleUpdateTime"] = userRuleTime;
                ruleInfo["privacyUpdateTime"] = privacyTime;
                MarsPlatform.MsgProcessReplyUserRuleInfo(new string[] { ruleInfo.ToJson() });
            }
        }
    }
}
