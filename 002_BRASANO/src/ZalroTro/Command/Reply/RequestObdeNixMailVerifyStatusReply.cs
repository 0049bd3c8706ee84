/*
 * Handles REQUEST_OBDENIX_MAIL_VERIFY_STATUS replies by handing the reply to ObdeNixMailVerify and
 * then clearing its waiting flag.
 */
using CyroRo.Net;
using UnityEngine;
using ZalroTro.Mail;

namespace ZalroTro.Command.Reply
{
	public class RequestObdeNixMailVerifyStatusReply : NetReplyBase
	{	
		override public void OnNetReply (LitJson.JsonData data)
		{
			Debug.Log (string.Format ("RequestObdeNixMailVerifyStatusReply::OnNetReply {0}", data.ToJson ()));
			if (((int)data ["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_OBDENIX_MAIL_VERIFY_STATUS)) {
				Debug.LogError (string.Format ("Unexpected Cmd,jd={0}", data.ToJson ()));
				return;
			}	

			ObdeNixMailVerify.getInstance ().UpdateStatusData (data);
			// The flag is cleared after UpdateStatusData returns, so it drops once the new data is
			// in.
			ObdeNixMailVerify.getInstance ().IsWaitingStatus = false;
		}
	}
}
