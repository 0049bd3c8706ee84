/*
 * Handles the server's answer to an account reset request (reply code 1261). A nonzero status
 * clears any pending reset, closes the page and reports failure. Success with
 * "regretCountDownTime" clears the session and passkey, marks a reset as pending and stores when
 * the grace period ends.
 */
using System;
using CyroRo.Login;
using CyroRo.PageManager;
using LitJson;
using ZalroTro.Platform;
using UnityEngine;

namespace ZalroTro.Command.Reply {
	public class RequestResetAccountReply:CyroRo.Net.NetReplyBase
	{

		public override void OnNetReply(JsonData jd)
		{
			Debug.Log(string.Format("RequestResetAccountReply::OnNetReply {0}", jd.ToJson()));

			if ((int)jd ["reply"] != 1261)
			{
				Debug.LogError (
					string.Format ("Unexpected Cmd,jd={0}", jd.ToJson ()));
				return;
			}
			int status = (int)jd ["status"];
			if(status!=0){
				LoginManager.WaitingToReset = false;
				LoginManager.RestoreTimestamp = 0;
				MISANORLocalWebPageManager.Instance ().ClosePage ();
				MarsPlatform.MsgProcessRequestDeleteAccountFailure(new string[]{});
				return;
			}

			// Status 0 without "regretCountDownTime" changes nothing and reports no result.
			if (jd.Contains("regretCountDownTime")){
				LoginManager.UpdateSession("");
				LoginManager.UpdatePasskey(0);
				LoginManager.WaitingToReset = true;
				// The countdown is added to MarsTools.CurrentTimeSecond(). For example, a
				// countdown of 600 with a current value of 1000 gives a RestoreTimestamp of 1600.
				LoginManager.RestoreTimestamp = (long)jd["regretCountDownTime"] + MarsTools.CurrentTimeSecond();			
				
				MarsPlatform.MsgProcessRequestDeleteAccountSuccess(new string[]{status.ToString()});
			}

		}
	}
}
