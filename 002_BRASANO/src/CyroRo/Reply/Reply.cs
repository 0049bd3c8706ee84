/*
 * Network reply handlers: each class derives from NetReplyBase and overrides OnNetReply to receive
 * one decoded JsonData reply. Most handlers first compare the "reply" command id with the expected
 * eUJMCmd value and drop mismatches with an error log. They then read numbered keys ("0", "1",
 * ...) and named keys, and push the results into LoginManager's static login state (session,
 * passkey, account and player ids, bind list, password version). Some also drive MarsPlatform
 * messages or the local web page manager. Last, they call SubjectNotify with a Shared_eSubjectKind
 * and an ArrayList payload, so observers run after the state has been updated.
 */
using CyroRo.Config;
using CyroRo.Login;
using CyroRo.Net;
using CyroRo.PageManager;
using CyroRo.Service;
using CyroRo.Utils;
using ZalroTro;
using LitJson;
using ZalroTro.Platform;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace CyroRo.Reply
{
    /// <summary>
    /// Handles a batch command reply by refreshing the passkey from "keys" and forwarding the whole
    /// reply.
    /// </summary>
    public class BatchCommandReply : CyroRo.Net.NetReplyBase
    {
        public override void OnNetReply(JsonData obj)
        {
            // The passkey is updated before observers are notified, so anything reacting to
            // OnBatchCommandReply finds the new value already in LoginManager.
            CyroRo.Login.LoginManager.UpdatePasskey((int)obj["keys"]);
            // The payload holds one element: the complete JsonData reply, not individual fields.
            SubjectNotify(CyroRo.Net.Shared_eSubjectKind.OnBatchCommandReply, new System.Collections.ArrayList() { obj });
        }
    }
    /// <summary>
    /// Only logs the server's command table found under "0". Nothing is stored and no observer is
    /// notified.
    /// </summary>
    public class GmInstructionReply : CyroRo.Net.NetReplyBase
    {
        //[{"reply":111,"cmdonly":false,"0":{"111":["111","SERVER_BUSY"],"112":["112","SERVER_BUSY_SHUTDOWN"],"113":["113","STATUS_PARSE_REQUEST_ERROR"],"114":["114","STATUS_PLAYER_NOT_WATCHING_BOARD"],"115":["115","STATUS_PLAYER_ALREADY_PLAYING_OTHER_TABLE"],"116":["116","STATUS_BOARD_SESSION_MISMATCH"],"117":["117","STATUS_SOURCE_NOT_FROM_PLAYER_TABLE"],"118":["118","STATUS_COMMAND_NOT_TRIGGER_BY_SELF"],"119":["119","STATUS_COMMAND_MISS"],"120":["120","STATUS_COMMAND_NOT_UNDERSTAND"],"130":["130","STATUS_SPAM_PANDING_COMMAND_OVER_LIMIT"]}}]

        public override void OnNetReply(JsonData jd)
        {
            Debug.Log(string.Format("GmInstructionReply::OnNetReply {0}", jd.ToJson()));

            JsonData helpData = jd["0"];
            // Each entry under "0" is printed on its own line as key:value, for example "111:"
            // followed by that entry's array.
            new List<string>(helpData.Keys).ForEach((key) =>
            {
                JsonData jdInstruction = helpData[key];
                Debug.Log(string.Format("{0}:{1}", key, jdInstruction.ToString()));
            });
        }
    }
    public class LoginReply : CyroRo.Net.NetReplyBase
    {
        public override void OnNetReply(JsonData jd)
        {
            // A reply carrying any other command id is logged and ignored, leaving session and
            // passkey untouched.
            if ((int)jd["reply"] != (int)eUJMCmd.USER_LOGIN_REPLY)
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }

            // The fields are positional: "1" is the session string, "2" the nonce used as passkey,
            // "3" a sha1 string that is only passed on to observers, and "4" the server time.
            string ss = (string)jd["1"];
            int nonce = (int)jd["2"];
            string sha1 = (string)jd["3"];
            int serverTime = (int)jd["4"];

            // An empty session only logs a warning. Execution continues, and the empty value is
            // still stored below if the agent check passes.
            if (ss.Length == 0)
            {
                Debug.LogWarning("登入失敗!");
            }

            // Without an active network agent, nothing is stored and no observer is notified.
            if (!LoginManager.IsLoginManagerNetworkAgentActive())
            {
                Debug.LogWarning(string.Format("Need to specify 'LoginManager.network_agent' First !"));
                return;
            }

            // Session, passkey and server time are all set before notifying, so OnLoginReply
            // observers read the current state.
            LoginManager.UpdateSession(ss);
            LoginManager.UpdatePasskey(nonce);

            GameTime.instance.serverTime = serverTime;
            // Payload order is [session, nonce, sha1].
            SubjectNotify(CyroRo.Net.Shared_eSubjectKind.OnLoginReply, new System.Collections.ArrayList() { ss, nonce, sha1 });
        }
    }
    /// <summary>
    /// Handles the result of a password change and reports it to observers with a payload shape
    /// that depends on the status.
    /// </summary>
    public class ModifyPlayerIdPasswordReply : CyroRo.Net.NetReplyBase
    {

        public override void OnNetReply(JsonData jd)
        {
            if ((int)jd["reply"] != (int)eUJMCmd.MODIFY_PLAYER_ID_PASSWORD_REPLY)
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }

            // On success: show a top alarm, store the new password version if one is sent, notify,
            // then close the web page.
            if ((int)jd["status"] == (int)ReplyStatus.SUCCESS)
            {
                // MsgProcessShowMessage takes two strings: the message type as a decimal string,
                // built by casting to int and appending "", and the localized text.
                MarsPlatform.MsgProcessShowMessage(new string[] { (int)MarsService.MarsMessageType.MARS_TOP_ALARM + "",
                   CyroRo.Config.MarsUIStrings.Instance().Get("PasswordModifySuccess") });
                if (jd.Contains("pwd_version"))
                {
                    // The version is saved before observers run, so they see the new value.
                    LoginManager.SetPasswordVersion(jd["pwd_version"].ToString());
                }
                // On success the reply must also carry "password"; the payload is [status,
                // password].
                SubjectNotify(Net.Shared_eSubjectKind.ModifyPlayerIdPasswordReply, new ArrayList() { (int)jd["status"], jd["password"].ToString() });
                MISANORLocalWebPageManager.Instance().ClosePage();

            }
            else if ((int)jd["status"] == (int)ReplyStatus.STATUS_GET_PLATFORM_MGR_EXCEPTION)
            {
                // A platform manager exception adds the platform error code, giving [status,
                // platformErrorCode].
                SubjectNotify(Net.Shared_eSubjectKind.ModifyPlayerIdPasswordReply, new ArrayList() { (int)jd["status"], (int)jd["platformErrorCode"] });
            }
            else
            {
                // Every other status sends a single element, for example [71002] for
                // PASSWORD_NOT_MATCH. Observers have to look at the first element or the count to
                // tell the cases apart.
                SubjectNotify(Net.Shared_eSubjectKind.ModifyPlayerIdPasswordReply, new ArrayList() { (int)jd["status"] });
            }
        }

        /// <summary>
        /// Only SUCCESS and STATUS_GET_PLATFORM_MGR_EXCEPTION get their own branch in OnNetReply.
        /// </summary>
        public enum ReplyStatus
        {
            //OK
            SUCCESS = 0,

            //DB status 
            PASSWORD_FORMAT_INVALID = 71001,
            PASSWORD_NOT_MATCH = 71002,
            PASSWORD_IS_EMPTY = 71003,
            PLAYER_ID_NOT_EXISTS = 71004,

            //Server status
            STATUS_INPUT_PARAMS_ERROR = 41001,
            STATUS_PARAM_COUNT_ERROR = 41002,
            STATUS_GET_ACCOUNT_ID_FAIL = 41003,
            STATUS_GET_PLATFORM_MGR_EXCEPTION = 41004,
            STATUS_GET_UNKNOWN_EXCEPTION = 41005,
        }

        public enum ReplyStatusCode
        {
            STATUS_GET_PASSWORD_ENTITY_FAIL = 1,
            STATUS_CHECK_PASSWORD_FAIL = 2,
            STATUS_BLOCKED_TEMPORARILY = 3,
            STATUS_PARAM_ERROR = 4
        }

    }
    /// <summary>
    /// 註冊用戶Push Service ID 之回覆
    /// </summary>
    public class RegisterPushServiceIdReply : CyroRo.Net.NetReplyBase
    {
        /// <summary>
        /// Logs the reply and notifies with an empty payload. It does no command-id check and reads
        /// no fields.
        /// </summary>
        public override void OnNetReply(JsonData jd)
        {
            Debug.Log(string.Format("RegisterPushServiceIdReply::OnNetReply {0}", jd.ToJson()));

            SubjectNotify(CyroRo.Net.Shared_eSubjectKind.RegisterPushServiceIdReply, new System.Collections.ArrayList() { } );
        }
    }

    /// <summary>
    /// Handles a platform bind result, either reporting the error code or saving the bound account.
    /// </summary>
    public class RequestBindPlatformReply : CyroRo.Net.NetReplyBase
    {
        /// <summary>
        /// These values live in instance fields, not locals, so they keep the last reply's values
        /// between calls. result starts at -1 until the first reply.
        /// </summary>
        int result = -1;
        string accountId = string.Empty;
        string playerId = string.Empty;
        int platformId;
        int isGameRestart;
        public override void OnNetReply(JsonData jd)
        {
            Debug.Log(string.Format("RequestBindPlatformReply::OnNetReply {0}", jd.ToJson()));
            if ((int)jd["reply"] != (int)eUJMCmd.REQUEST_BIND_PLATFORM_REPLY)
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }
            result = (int)jd["status"];
            if (result != (int)BindPlatformReplyEnum.BindPlatform_SUCCESS)
            {
                // Every failure status goes to MsgProcessError first. The three statuses below
                // also refresh the web page with a localized message.
                MarsPlatform.MsgProcessError(new string[] { result.ToString() });
                if (result == (int)BindPlatformReplyEnum.BindPlatform_ALREADY_BIND)
                {
                    MISANORLocalWebPageManager.Instance().ProcessRefreshPage(CyroRo.Config.MarsUIStrings.Instance().Get("AlreadyBind"));
                    return;
                }
                else if (result == (int)BindPlatformReplyEnum.BindPlatform_STATUS_ALREADY_BIND_OTHER)
                {
                    MISANORLocalWebPageManager.Instance().ProcessRefreshPage(CyroRo.Config.MarsUIStrings.Instance().Get("AlreadyBindOther"));
                    return;
                }
                else if (result == (int)BindPlatformReplyEnum.BindPlatform_STATUS_BIND_ACCOUNT_ALREADY_BIND_OTHER_SNS)
                {
                    MISANORLocalWebPageManager.Instance().ProcessRefreshPage(CyroRo.Config.MarsUIStrings.Instance().Get("AlreadyBindOtherSNS"));
                    return;
                }
            }
            else
            {
                // Success fields are positional: "0" account id, "1" player id, "2" platform id,
                // "3" the restart flag.
                accountId = jd["0"].ToString();
                playerId = jd["1"].ToString();
                platformId = (int)jd["2"];
                isGameRestart = (int)jd["3"];
                // When "5" is missing, an empty JsonData is stored, so the bind list is reset
                // rather than left as it was.
                if (jd.Contains("5"))
                {
                    LoginManager.SetBindPlatformList(jd["5"]);
                }
                else
                {
                    LoginManager.SetBindPlatformList(new JsonData());
                }
                // Account and player ids are saved before the success delegate receives [playerId,
                // platformId].
                LoginManager.SaveInfoForLogin(accountId, playerId);
                MarsPlatform.MsgProcessDelegateBindSuccess(new string[] { playerId, platformId.ToString() });
            }
        }
        /// <summary>
        /// OnNetReply branches only on SUCCESS, ALREADY_BIND, STATUS_ALREADY_BIND_OTHER and
        /// STATUS_BIND_ACCOUNT_ALREADY_BIND_OTHER_SNS. Other failures only reach MsgProcessError.
        /// </summary>
        public enum BindPlatformReplyEnum
        {
            BindPlatform_SUCCESS = 0,
            BindPlatform_INPUT_PARAMS_ERROR = 36001,                   // OnException
            BindPlatform_PARAM_COUNT_ERROR = 36002,                    // OnException
            BindPlatform_ALREADY_BIND = 36003,
            BindPlatform_UNKNOWN_BIND_OPTION = 36004,
            BindPlatform_STATUS_CREATE_PLAYER_ENTITY_FAIL = 36005,     // OnException
            BindPlatform_STATUS_EXECUTE_FUNCTION_FAIL = 36006,         // Warning
            BindPlatform_STATUS_ALREADY_BIND_OTHER = 36007,
            BindPlatform_STATUS_BIND_ACCOUNT_ALREADY_BIND_OTHER_SNS = 36011,
        }

    }
    /// <summary>
    /// 註冊新用戶之回覆
    /// </summary>
    public class RequestHashedAccountIdReply : CyroRo.Net.NetReplyBase
    {

        public override void OnNetReply(JsonData jd)
        {
            Debug.Log(string.Format("RequestHashedAccountIdReply::OnNetReply {0}", jd.ToJson()));
            if ((int)jd["reply"] != (int)eUJMCmd.REQUEST_HASHED_ACCOUNTID_REPLY)
            {
                Debug.LogError(string.Format("Unexpected Cmd, jd={0}", jd.ToJson()));
                return;
            }

            //Check error
            int status = (int)jd["status"];
            // The error path expects platformErrorCode, platformErrorMessage, platformMgrCode and
            // platformId. It notifies a separate error kind with [status, platformErrorCode] and
            // returns without changing LoginManager.
            if (status != (int)ReplyStatus.SUCCESS)
            {
                int platformErrorCode = (int)jd["platformErrorCode"];
                string platformErrorMessage = (string)jd["platformErrorMessage"];
                int platformMgrCode = (int)jd["platformMgrCode"];
                Debug.LogError(string.Format("onRequestHashedAccountIdErrorReply, platformId:{0}, code:{1}, message:{2}, status:{3}, mgrCode:{4}.",
                    (int)jd["platformId"], platformErrorCode, platformErrorMessage, status, platformMgrCode));

                SubjectNotify(CyroRo.Net.Shared_eSubjectKind.RequestHashedAccountIdErrorReply, new System.Collections.ArrayList() { status, platformErrorCode });
                return;
            }

            //Success
            string accountId = (string)jd["0"];
            string playerId = (string)jd["1"];
            int isNewAccount = (int)jd["2"];
            // "3" is optional; without it the customer id is saved as an empty string.
            string customerId = "";
            if (jd.Contains("3"))
            {
                customerId = (string)jd["3"];
            }

            LoginManager.SaveInfoForLogin(accountId, playerId, customerId);
            LoginManager.SetIsNewAccount(isNewAccount);

            // Password version rule: when both "4" and "5" are present, "5" is used; when only "4"
            // is present, "4" is used; when "4" is absent the stored version is left unchanged,
            // even if "5" is sent.
            if (jd.Contains("4") && jd.Contains("5"))
            {
                LoginManager.SetPasswordVersion((string)jd["5"]);
            }
            else if (jd.Contains("4") && !jd.Contains("5"))
            {
                LoginManager.SetPasswordVersion((string)jd["4"]);
            }

            // Payload order is [accountId, playerId, isNewAccount].
            SubjectNotify(CyroRo.Net.Shared_eSubjectKind.RequestHashedAccountIdReply, new System.Collections.ArrayList() { accountId, playerId, isNewAccount });
        }



        public enum ReplyStatus
        {
            SUCCESS = 0,        //成功
        }
    }
    /// <summary>
    /// Same role as RequestHashedAccountIdReply, but all four fields are required and there is no
    /// status check.
    /// </summary>
    public class RequestHashedAccountIdByPlayerIdReply : CyroRo.Net.NetReplyBase
    {

        public override void OnNetReply(JsonData jd)
        {
            if ((int)jd["reply"] != (int)eUJMCmd.REQUEST_HASHED_ACCOUNTID_BY_PLAYERID_REPLY)
            {
                Debug.LogError(string.Format("Unexpected Cmd, jd={0}", jd.ToJson()));
                return;
            }

            string accountId = (string)jd["0"];
            string playerId = (string)jd["1"];
            int recommendCode = (int)jd["2"];
            string customerId = (string)jd["3"];
            LoginManager.SaveInfoForLogin(accountId, playerId);
            // Here the customer id goes to SetDeviceId, not to the third argument of
            // SaveInfoForLogin.
            LoginManager.SetDeviceId(customerId);

            // This uses the same subject kind as RequestHashedAccountIdReply, but the third
            // element is recommendCode, not isNewAccount. Observers of that kind get either one in
            // that position.
            SubjectNotify(Net.Shared_eSubjectKind.RequestHashedAccountIdReply, new ArrayList() { accountId, playerId, recommendCode });
        }
    }
    public class RequestSetNicknameReply : CyroRo.Net.NetReplyBase
    {
        public override void OnNetReply(JsonData jd)
        {
            if ((int)jd["reply"] != (int)eUJMCmd.REQUEST_SET_NICKNAME_REPLY)
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }

            int status = (int)jd["status"];
            // The status is only logged. Observers are notified with [status] for success and
            // failure alike.
            if (status == (int)ReplyStatus.SUCCESS)
            {
                Debug.Log("[SetNickname] Successed");
			}
			else
			{
                Debug.Log("[SetNickname] Failed");
            }

            SubjectNotify(Net.Shared_eSubjectKind.RequestSetNicknameReply, new ArrayList() { status });
        }

        public enum ReplyStatus
        {
            SUCCESS = 0,   // set ok

        }
    }
    public class SendLogToClientReply : CyroRo.Net.NetReplyBase
    {
        /// <summary>
        /// Prints a log line the server sent under "log"; no state changes.
        /// </summary>
        public override void OnNetReply(JsonData obj)
        {
            Debug.Log(string.Format("SendLogToClientReply::OnNetReply {0}", obj.ToJson()));
            string log = (string)obj["log"];
            Debug.Log(string.Format("S->C: {0}", log));
        }
    }
    public class ServiceErrorReply : CyroRo.Net.NetReplyBase
    {
        /// <summary>
        /// Handles server error codes, resetting any pending post-login action first and always
        /// ending with a notification.
        /// </summary>
        public override void OnNetReply(JsonData jd)
        {
            if ((int)jd["reply"] != (int)eUJMCmd.SERVICE_ERROR_REPLY)
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }

            // This runs for every error code: a pending post-login action is cleared and its page
            // closed before the code is examined.
            if (LoginManager.GetActionAfterLogin() != LoginManager.ActionAfterLogin.ACTION_NONE)
            {
                //error occurred, and need to revertback the InProgress Behavior
                LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_NONE);
                MISANORLocalWebPageManager.Instance().ClosePage();
            }

            // The error code is read from "0". The later branches compare it with ReplyCode
            // members.
            int code = (int)jd["0"];

            if (code == ReplyCode.REQUIRE_UPDATE)
            {
                // Only REQUIRE_UPDATE reads a second field, the reason in "1".
                string reason = (string)jd["1"];
                Debug.LogError(string.Format("Server 表格錯誤: {0}", reason));
            }
            else if (code == ReplyCode.USER_NOT_FOUND)
            {
                MarsPlatform.MsgProcessShowMessage(new string[] { (int)MarsService.MarsMessageType.MARS_TOP_ALARM + "",
                    CyroRo.Config.MarsUIStrings.Instance().Get("PlayerIdNotFound") });
                Debug.LogError(string.Format("用來登入的帳號已經不存在於資料庫。資料庫可能清空或重置過，請清除 client 端的登入資訊。"));
            }
            else if (code == ReplyCode.SERVER_BUSY)
            {
                MarsPlatform.MsgProcessShowMessage(new string[] { (int)MarsService.MarsMessageType.MARS_TOP_ALARM + "",
                    CyroRo.Config.MarsUIStrings.Instance().Get("ServerInMaintain") });
                // SERVER_BUSY also triggers the maintenance display on the main instance after the
                // alarm.
                Main.InnerStaticInstance.ServerMaintainShow();
            }
            else if (code == ReplyCode.CHANGE_PSW_VERSION)
            {
                MarsPlatform.MsgProcessShowMessage(new string[] { (int)MarsService.MarsMessageType.MARS_TOP_ALARM + "",
                    CyroRo.Config.MarsUIStrings.Instance().Get("PasswordVersionErr") });
                // The password-modified delegate receives the code as a string.
                MarsPlatform.doMsgProcessDelegatePasswordHadBeenModified.Invoke(new string[] { code.ToString() });
            }
            else if (code == (int)ReplyCode.BAD_SESSION || code == (int)ReplyCode.RE_LOGIN || code == (int)ReplyCode.PASSKEY_WRONG)
            {
                // Bad session, re-login and wrong passkey all share one path: the relogin delegate
                // with the code.
                MarsPlatform.doMsgProcessDelegateNeedRelogin.Invoke(new string[] { code.ToString() });
            }
            else if (code == ReplyCode.DELETED)
            {
                // WaitingToReset is cleared first, so it is true only when this reply says
                // waitingToReset == 1.
                LoginManager.WaitingToReset = false;
                if (jd.Contains("waitingToReset") && (int)jd["waitingToReset"] == 1)
                {
                    LoginManager.WaitingToReset = true;
                    // RestoreTimestamp is the countdown plus the current seconds; for example, a
                    // countdown of 86400 read when the clock is at 1000 gives 87400.
                    LoginManager.RestoreTimestamp = (long)jd["regretCountDownTime"] + MarsTools.CurrentTimeSecond();
                    MarsPlatform.MsgProcessRequestDeleteAccountSuccess(new string[] { "0" });
                }
                else
                {
                    MarsPlatform.doMsgProcessAccountDeleted.Invoke(new string[0]);
                }
            }
            else
            {
                // Unrecognized codes log every key and value of the reply.
                List<string> keys = new List<string>(jd.Keys);
                keys.ForEach((item) =>
                {
                    Debug.LogWarning(string.Format("Service Error Reply: {0} : {1}", item, jd[item].ToString()));
                });
            }

            // The generic error delegate also fires for the codes handled above, for example
            // SERVER_BUSY. Only CHANGE_PSW_VERSION is left out, since the password-modified
            // delegate already received it.
            if (code != ReplyCode.CHANGE_PSW_VERSION)
            {
                MarsPlatform.doMsgProcessDelegateError.Invoke(new string[] { code.ToString() });
            }


            Debug.LogWarning(string.Format("Server Err Code: '{0}'", ServerErrWidget.GetErrCodeName((int)jd["0"])));

            // Observers are notified last, with [code], whichever branch ran.
            SubjectNotify(CyroRo.Net.Shared_eSubjectKind.ServiceError_code, new System.Collections.ArrayList() { code });
        }
    }
    /// <summary>
    /// Handles a simulated-token login: it stores session data and announces the token.
    /// </summary>
    public class SimulateTokenReply : CyroRo.Net.NetReplyBase
    {
        public override void OnNetReply(JsonData jd)
        {
            // A wrong command id also cancels any pending post-login action, the same way
            // ServiceErrorReply does.
            if ((int)jd["reply"] != (int)eUJMCmd.SIMULATE_TOKEN_REPLY)
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                if (LoginManager.GetActionAfterLogin() != LoginManager.ActionAfterLogin.ACTION_NONE)
                {
                    //error occurred, and need to revertback the InProgress Behavior
                    LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_NONE);
                    MISANORLocalWebPageManager.Instance().ClosePage();
                }
                return;
            }

            // "0" token, "1" session and "2" nonce are required. Keys "3" to "6" are optional.
            string simToken = (string)jd["0"];
            string ss = (string)jd["1"];
            int nonce = (int)jd["2"];

            LoginManager.UpdateSession(ss);
            LoginManager.UpdatePasskey(nonce);
            // The bind list is replaced by an empty JsonData when "3" is missing.
            if (jd.Contains("3"))
            {
                LoginManager.SetBindPlatformList(jd["3"]);
            }
            else
            {
                LoginManager.SetBindPlatformList(new JsonData());
            }
            if (jd.Contains("4"))
            {
                string randomStr = jd["4"].ToString();
            }
            if (jd.Contains("5"))
            {
                // "5", when present, becomes the session key of DSSManager.
                DSSManager.Instance.SessionKey = jd["5"].ToString();
            }
            if (jd.Contains("6"))
            {
                // The new-account flag changes only when "6" is sent; otherwise the previous value
                // stays.
                LoginManager.SetIsNewAccount((int)jd["6"]);
            }
            // LoginManager's own current account, player id, password and version are passed back
            // into SaveInfoForLogin after the session and passkey update.
            LoginManager.SaveInfoForLogin(LoginManager.GetAccountId(), LoginManager.GetPlayerId(), LoginManager.GetPassword(), LoginManager.GetPasswordVersion());


            MarsPlatform.MsgProcessShowMessage(new string[] { (int)MarsService.MarsMessageType.MARS_TOP_ALARM + "",
                CyroRo.Config.MarsUIStrings.Instance().Get("LoginSuccess") });

            // The token is announced only after the login-success alarm, with payload [simToken].
            SubjectNotify(CyroRo.Net.Shared_eSubjectKind.SimulateToken_gotLoginToken, new System.Collections.ArrayList() { simToken });
        }
    }
}
