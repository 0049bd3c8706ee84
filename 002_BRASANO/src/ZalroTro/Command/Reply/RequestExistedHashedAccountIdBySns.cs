/*
 * Handles REQUEST_HASHED_ACCOUNT_ID replies. On failure it logs the platform error fields and
 * notifies RequestHashedAccountIdErrorReply with the status and the platform error code. On
 * success it reads the account fields stored under numeric string keys, saves them to
 * LoginManager, and notifies RequestHashedAccountIdReply.
 */
using CyroRo.Login;
using CyroRo.Net;
using System;
using System.Collections;
using UnityEngine;

namespace ZalroTro.Command.Reply
{
    /// <summary>
    /// Request existed hashed account identifier sns(using player account identifier and its password that he/she registered on MarsLoginServer as parameters to log in platforms).
    /// </summary>
    public class RequestExistedHashedAccountIdBySns:NetReplyBase
    {
        /// <summary>
        /// The reply status.
        /// </summary>
        public enum ReplyStatus
        {
            /// <summary>
            /// Only success has a named value; any other status takes the error path.
            /// </summary>
            SUCCESS                 = 0
        }

        /// <summary>
        /// 指令回应
        /// </summary>
        override public void OnNetReply(LitJson.JsonData jd)
        {
            Debug.Log(string.Format("RequestExistedHashedAccountIdBySns::OnNetReply {0}", jd.ToJson()));
			if((int)jd["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_HASHED_ACCOUNT_ID) {
                Debug.LogError(string.Format("Unexpected Cmd, jd={0}", jd.ToJson()));
                return;
            }

			int replyStatus = (int)jd["status"];
			if(replyStatus != (int)ReplyStatus.SUCCESS) {
				// These fields, and platformId in the log line, are read only on the error path,
				// and all of them must be present there.
				int platformErrorCode = (int)jd["platformErrorCode"];
				String platformErrorMessage = (String)jd["platformErrorMessage"];
				int platformMgrCode = (int)jd["platformMgrCode"];
				Debug.LogError(string.Format("onRequestExistedHashedAccountIdBySnsErrorReply, platformId:{0}, code:{1}, message:{2}, status:{3}, mgrCode:{4}.", (int)jd["platformId"], platformErrorCode, platformErrorMessage, replyStatus, platformMgrCode));
				SubjectNotify(Shared_eSubjectKind.RequestHashedAccountIdErrorReply, new ArrayList {replyStatus, platformErrorCode});
				return;
			}
			
			// Success fields use keys 0, 1 and 2; key 3, the email, is optional and defaults to an
			// empty string.
			string facebookId = (String)jd["0"];		
			string hashedId =(String)jd["1"];				
			int isNewAccount = (int)jd["2"];

			String userEmail = "";
			if (jd.Contains("3")) {
				userEmail = (String)jd["3"];
			} 
			LoginManager.SaveInfoForLogin(facebookId, hashedId, userEmail);
			LoginManager.SetIsNewAccount(isNewAccount);    

			/*
			temp仅仅在发送密码会话KEY和登入回覆同时出现“3”此通道时会有两个值，
			但因发送密码KEY带有原密码与Default密码，
			且登入回覆仅有一个值有进位1，故将登入回覆设为密码版本的参考依据，
			若值为1则使用此开关*/
			if (jd.Contains("4") && jd.Contains("5")) {				
				// Password version: with keys 4 and 5 present, 5 is used; with only 4 present, 4
				// is used; without 4 nothing is set, even when 5 is present.
				LoginManager.SetPasswordVersion((String)jd["5"]);
			} 
			else if (jd.Contains("4") && jd.Contains("5") == false) {				
				LoginManager.SetPasswordVersion((String)jd["4"]);
			}
			// The notification is raised after LoginManager has been updated, and it carries the
			// values of keys 0, 1 and 2 in that order.
			SubjectNotify(Shared_eSubjectKind.RequestHashedAccountIdReply, new ArrayList {facebookId, hashedId, isNewAccount});
        }
    }
}
