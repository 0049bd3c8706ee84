/*
 * Handles the server's answer to cancelling a pending account reset (reply code 1341). A nonzero
 * status reports failure to MarsPlatform and leaves the pending reset in place. Status 0 reports
 * success, closes the local web page, and clears the pending-reset flag and restore timestamp that
 * RequestResetAccountReply set.
 */
using CyroRo.Login;
using CyroRo.PageManager;
using LitJson;
using ZalroTro.Platform;
using UnityEngine;

namespace ZalroTro.Command.Reply {
	public class RequestRegretResetAccountReply:CyroRo.Net.NetReplyBase
	{

		public override void OnNetReply(JsonData jd)
		{
			Debug.Log(string.Format("RequestRegretResetAccountReply::OnNetReply {0}", jd.ToJson()));

			if ((int)jd ["reply"] != 1341)
			{
				Debug.LogError (
					string.Format ("Unexpected Cmd,jd={0}", jd.ToJson ()));
				return;
			}
			int status = (int)jd ["status"];
			if(status!=0){
				MarsPlatform.MsgProcessRequestRestoreAccountFailure(new string[]{});
				return;
			}
			MarsPlatform.MsgProcessRequestRestoreAccountSuccess(new string[]{status.ToString()});
			MISANORLocalWebPageManager.Instance ().ClosePage ();

			LoginManager.WaitingToReset = false;
			LoginManager.RestoreTimestamp = 0;
		}
	}
}
