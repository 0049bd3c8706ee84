/*
 * Handles REQUEST_MAIL_VERIFY_STATUS replies by giving the whole reply to MailVerify and then
 * clearing its waiting flag.
 */
using CyroRo.Net;
using UnityEngine;
using ZalroTro.Mail;

namespace ZalroTro.Command.Reply
{
	public class RequestMailVerifyStatusReply : NetReplyBase
	{	
		override public void OnNetReply (LitJson.JsonData data)
		{
			Debug.Log (string.Format ("RequestMailVerifyStatusReply::OnNetReply {0}", data.ToJson ()));
			if (((int)data ["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_MAIL_VERIFY_STATUS)) {
				Debug.LogError (string.Format ("Unexpected Cmd,jd={0}", data.ToJson ()));
				return;
			}	

			MailVerify.getInstance ().UpdateStatusData (data);
			// The flag is cleared only after UpdateStatusData returns, so it drops once the new
			// data is applied.
			MailVerify.getInstance ().IsWaitingStatus = false;
		}
	}
}
