/*
 * Handles REQUEST_MAIL_BIND_ACTION replies for MailVerify: action 1 reports a verification code
 * request, action 2 a bind result, and any other action is ignored.
 */
using CyroRo.Net;
using ZalroTro;
using ZalroTro.Command;
using ZalroTro.Mail;
using System;
using UnityEngine;

namespace ZalroTro.Command.Reply
{
	/// <summary>
	/// Request mail bind action reply.
	/// </summary>
	public class RequestMailBindActionReply : NetReplyBase
	{	
		/// <summary>
		/// 指令回应
		/// </summary>
		override public void OnNetReply (LitJson.JsonData data)
		{
			Debug.Log (string.Format ("RequestMailBindActionReply::OnNetReply {0}", data.ToJson ()));
			if (((int)data ["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_MAIL_BIND_ACTION)) {
				Debug.LogError (string.Format ("Unexpected Cmd,jd={0}", data.ToJson ()));
				return;
			}

			int status = (int)data ["status"];
			int action = (int)data ["action"];

			switch (action) {
			    // 获取验证码
			    case 1:
				    // expiryTime is replaced only on status 0, so every other status writes 0 to
				    // VerifyCodeExpiryTime.
				    int expiryTime = 0;
					if (status == 0) {						
						// ToString followed by int.Parse accepts a number or a numeric string; any
						// other text throws FormatException.
						expiryTime = int.Parse(data["verifyCodeExpiryTime"].ToString());

						String prefix = data["prefix"].ToString();
						MailVerify.getInstance().VerifyPrefix = prefix;						

					} else if (status == 4) {
						// Status 4 carries the lock flags: a value of 1 sets a flag, and any other
						// number clears it.
						int dailyLock = int.Parse (data ["dailyLock"].ToString ());
						int lockForever = int.Parse (data ["lockForever"].ToString ());
						MailVerify.getInstance ().DailyLockStatus = dailyLock == 1 ? true : false;
						MailVerify.getInstance ().AccountVerifyLockStatus = lockForever == 1 ? true : false;
					}
					MailVerify.getInstance ().VerifyCodeExpiryTime = expiryTime;				
					// The prefix, lock flags and expiry are written before this result call, so
					// MailVerify already holds them when it receives the status.
					MailVerify.getInstance ().SendRequestVerifyCodeResult (status);	

				    break;
			    // 验证绑定
				case 2:
					MailVerify.getInstance ().SendRequestBindResult (status);	
					break;
			}			
		}
	}
}
