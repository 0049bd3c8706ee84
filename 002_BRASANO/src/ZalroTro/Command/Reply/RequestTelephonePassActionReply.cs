/*
 * Handles phone verification replies for the pass flow (reply code 93), chosen by "action": 1
 * sends a code and 2 confirms the pass. It parses platformCode and handles canTryAgain the same
 * way as the bind reply. A successful send is reported through TelephoneVerifyPlatform, while a
 * failed send goes to TelephoneVerify.
 */
using System;
using ZalroTro;
using LitJson;
using ZalroTro.Platform;
using ZalroTro.TV;

namespace ZalroTro.Command.Reply
{
	/// <summary>
	/// verification platform发过来的，返回给服务器的代码
	/// </summary>
	public class RequestTelephonePassActionReply : CyroRo.Net.NetReplyBase
	{
		public override void OnNetReply (JsonData jd)
		{
			UnityEngine.Debug.Log (string.Format ("RequestTelephonePassActionReply::OnNetReply {0}", jd.ToJson ()));

			if ((int)jd ["reply"] != 93) {
				UnityEngine.Debug.LogError (
					string.Format ("Unexpected Cmd,jd={0}", jd.ToJson ()));
				return;
			}
			int status = (int)jd ["status"];
			int action = (int)jd ["action"];
            int platformCode = 0;
            if (jd.Contains("platformCode")) {
                string platformCodeStr = (string)jd["platformCode"];
                platformCode = int.TryParse(platformCodeStr, out _) ? int.Parse(platformCodeStr) : 0;
            }
            switch (action){
				case 1:
					// 发送验证码的命令
					if (status == 0) {
						int expiryTime = (int)jd ["verifyCodeExpiryTime"];
						TelephoneVerify.getInstance().
							SetVerifyCodeExpiryTime(expiryTime);
						// The raw status text and the parsed platform code are forwarded as
						// strings, for example {"0","12"}.
						TelephoneVerifyPlatform.Instance().
							MsgProcessSendVerifyCodeResult(new string[]{jd["status"]?.ToString()?? "", platformCode.ToString()});
					} else {
                        TelephoneVerify.getInstance().
                            SendVerifyCodeResult(status, platformCode);
                    }
					break;
				case 2:
					// PASS确认的命令
					if (status == 0) {
						int passTime = (int)jd ["passTime"];
						TelephoneVerify.getInstance().
							SetPassTime(passTime);
						TelephoneVerify.getInstance().
							SetVerifyCodeExpiryTime(0);
					} else {
						// An absent "canTryAgain" counts as 1. An explicit 0 cancels the
						// verification code and returns without sending a pass result.
						int code = 1;
						if (jd.Contains("canTryAgain")) {
							code = (int)jd ["canTryAgain"];
						}
						if (code == 0) {
							// 不能重新试
							TelephoneVerify.getInstance().
								CancelVerifyCode();
							return;
						}
					}
					// This is reached on success and on a failure that can be retried.
					TelephoneVerify.getInstance().
						SendRequestPassResult(status);
					break;
				default:
					break;
			}
		}
	}
}
