/*
 * Handles phone verification replies for binding (reply code 91), chosen by "action". Action 1
 * covers sending a verification code and action 2 covers confirming the bind; other actions are
 * ignored. Each result and each state change goes to the TelephoneVerify singleton.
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
	public class RequestTelephoneBindActionReply : CyroRo.Net.NetReplyBase
	{
		public override void OnNetReply (JsonData jd)
		{
			UnityEngine.Debug.Log (string.Format ("RequestTelephoneBindActionReply::OnNetReply {0}", jd.ToJson ()));

			if ((int)jd ["reply"] != 91) {
				UnityEngine.Debug.LogError (
					string.Format ("Unexpected Cmd,jd={0}", jd.ToJson ()));
				return;
			}
			int status = (int)jd ["status"];
			int action = (int)jd ["action"];
            int platformCode = 0;
            if(jd.Contains("platformCode")) {
                string platformCodeStr = (string)jd["platformCode"];
                // A missing or non-numeric "platformCode" becomes 0. For example, "12" gives 12
                // and "x" gives 0.
                platformCode = int.TryParse(platformCodeStr, out _) ? int.Parse(platformCodeStr) : 0;
            }
            switch(action){
				case 1:
					// 发送验证码的命令
					if (status == 0) {
						// 发送成功
						int expiryTime = (int)jd ["verifyCodeExpiryTime"];
						TelephoneVerify.getInstance().
							SetVerifyCodeExpiryTime(expiryTime);
						TelephoneVerify.getInstance().
							SendTelephoneVerifyStatus();
					}
                    // The send result is reported for every status, after the expiry time is
                    // stored on success.
                    TelephoneVerify.getInstance().
                        SendVerifyCodeResult(status, platformCode);
                    break;
				case 2:
					// BIND确认的命令
					bool bindStatus = (status == 0);
					// The bind status and result are reported before the pass time or cancellation
					// below is applied.
					TelephoneVerify.getInstance().
						SetBindStatus(bindStatus);
					TelephoneVerify.getInstance().
						SendBindResult(status);
					if (status == 0) {
						int passTime = (int)jd ["passTime"];
						TelephoneVerify.getInstance().
							SetPassTime(passTime);
						TelephoneVerify.getInstance().
							SetVerifyCodeExpiryTime(0);
						TelephoneVerify.getInstance().
							SendTelephoneVerifyStatus();
					} else {
						// The default is 1 when "canTryAgain" is absent, so only an explicit 0
						// cancels the verification code.
						int code = 1;
						if (jd.Contains("canTryAgain")) {
							code = (int)jd ["canTryAgain"];
						}
						if (code == 0) {
							// 不能重新试
							TelephoneVerify.getInstance().
								CancelVerifyCode();
						}
					}
					break;
				default:
					break;
			}
		}
	}
}
