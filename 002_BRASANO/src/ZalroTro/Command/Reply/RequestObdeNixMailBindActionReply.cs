/*
 * Handles REQUEST_OBDENIX_MAIL_BIND_ACTION replies for ObdeNixMailVerify: action 1 reports a
 * verification code request, action 2 a bind result, and any other action is ignored.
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
	/// Request ObdeNix mail bind action reply.
	/// </summary>
	public class RequestObdeNixMailBindActionReply : NetReplyBase
	{	
		/// <summary>
		/// 指令回应
		/// </summary>
		override public void OnNetReply (LitJson.JsonData data)
		{
			Debug.Log (string.Format ("RequestObdeNixMailBindActionReply::OnNetReply {0}", data.ToJson ()));
			if (((int)data ["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_OBDENIX_MAIL_BIND_ACTION)) {
				Debug.LogError (string.Format ("Unexpected Cmd,jd={0}", data.ToJson ()));
				return;
			}

			// Mirrors RequestMailBindActionReply but writes to ObdeNixMailVerify; any change to
			// one likely belongs in both.
			int status = (int)data ["status"];
			int action = (int)data ["action"];

			switch (action) {
			    // 获取验证码
			    case 1:
				    // expiryTime stays 0 unless status is 0, so any other status writes 0 as the
				    // expiry.
				    int expiryTime = 0;
					if (status == 0) {						
						// ToString followed by int.Parse accepts a number or a numeric string; any
						// other text throws FormatException.
						expiryTime = int.Parse(data["verifyCodeExpiryTime"].ToString());

						String prefix = data["prefix"].ToString();
						ObdeNixMailVerify.getInstance().VerifyPrefix = prefix;						

					} else if (status == 4) {
						// Status 4 brings the lock flags: 1 sets a flag, and any other value
						// clears it.
						int dailyLock = int.Parse (data ["dailyLock"].ToString ());
						int lockForever = int.Parse (data ["lockForever"].ToString ());
						ObdeNixMailVerify.getInstance().DailyLockStatus = dailyLock == 1 ? true : false;
						ObdeNixMailVerify.getInstance().AccountVerifyLockStatus = lockForever == 1 ? true : false;
					}
					ObdeNixMailVerify.getInstance().VerifyCodeExpiryTime = expiryTime;				
					// The prefix, lock flags and expiry are set before this result call, so
					// ObdeNixMailVerify already holds them.
					ObdeNixMailVerify.getInstance().SendRequestVerifyCodeResult (status);	

				    break;
			    // 验证绑定
				case 2:
					// The bind result carries only the status; no other reply fields are read for
					// action 2.
					ObdeNixMailVerify.getInstance().SendRequestBindResult (status);	
					break;
			}			
		}
	}
}
