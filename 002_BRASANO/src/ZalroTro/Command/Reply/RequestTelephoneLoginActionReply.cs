/*
 * Handles phone login replies (reply code 110), chosen by "action". Action 1 confirms the
 * not-a-robot check, action 2 reports the result of sending the text message, and action 3 checks
 * the entered code and logs in on success. Login state is kept in TelephoneLogin, and results go
 * to TelephoneLoginPlatform as string arrays. Unknown actions are ignored.
 */
using System;
using CyroRo.Utils;
using ZalroTro;
using LitJson;
using ZalroTro.Platform;
using ZalroTro.TL;
using UnityEngine;

namespace ZalroTro.Command.Reply
{
	/// <summary>
	/// 电话登录platform发过来的，返回给服务器的代码
	/// </summary>
	public class RequestTelephoneLoginActionReply : CyroRo.Net.NetReplyBase
	{
		public override void OnNetReply (JsonData jd)
		{
			Debug.Log ("RequestTelephoneVerifyStatusReply::OnNetReply");

			if ((int)jd ["reply"] != 110) {
				Debug.LogError (
					string.Format ("Unexpected Cmd,jd={0}", jd.ToJson ()));
				return;
			}
			int status = (int)jd ["status"];
			int action = (int)jd ["action"];

			if (action == 1) {
				// A failing status for action 1 sends nothing to the platform.
				if (status == 0) {
					string verifyCode = jd ["verifyCode"]?.ToString() ?? "";
					TelephoneLogin.Instance().
						SetIAmNotARobot(verifyCode);
					TelephoneLoginPlatform.Instance().
						MsgProcessCheckIsRobot(new string[]{"1"});
				}
			} else if (action == 2) {

				string platformCode = "";
				if (jd.Contains ("platformCode")) {
					platformCode = jd ["platformCode"]?.ToString() ?? "";
				}

				switch (status) {
				case 0:
					// The expiry is stored as absolute seconds: current milliseconds divided by
					// 1000, plus the relative "expiry". For example, 5000000 ms and an expiry of
					// 300 give 5300. Both "expiry" and "messageCount" must be present and numeric,
					// or the Parse calls throw.
					long expiry = MarsTools.CurrentTimeMillis () / 1000 +
						                        long.Parse (jd ["expiry"]?.ToString() ?? "");
					int messageCount = int.Parse (jd ["messageCount"]?.ToString() ?? "");
					TelephoneLogin.Instance ().
                        SetVerifyCodeExpiry(expiry);
					TelephoneLogin.Instance ().
						SetMessageCount (messageCount);
					// A successful send resets the failed verification count to 0.
					TelephoneLogin.Instance().
						SetVerifyMessageFailedCount(0);

					break;
				case 4:
					// 发送短信达到次数限制
					TelephoneLogin.Instance().
                        SetMessageCount(20);
                    break;
				case 5:
					// 不允许该地区发送短信
					break;
				case 6:
					// 发送短信不存在
					break;
				case 7:
					// 运营商返回错误
					break;
				case 8:
					// 发送短信过多
					break;
				case 9:
					// 发送短信超过时间限制
					break;
				default:
					break;
				}

				// Every status of action 2 is forwarded, together with platformCode as text, or an
				// empty string when it is absent.
				TelephoneLoginPlatform.Instance ().
					MsgProcessSendMessageResult (new string[]{ status.ToString() ?? "", platformCode });
			} else if (action == 3) {
				// On failure the platform gets "0" and the failed count goes up by one, for
				// example from 2 to 3.
				if (status != 0) {
					TelephoneLoginPlatform.Instance ().
						MsgProcessVerifyMessageResult (new string[1]{ "0" });
					int verifyFailCount = TelephoneLogin.Instance().
						GetVerifyMessageFailedCount();
					verifyFailCount++;
					TelephoneLogin.Instance().
						SetVerifyMessageFailedCount(verifyFailCount);
					return;
				}
				// 登录成功
				JsonData data = jd ["data"];
				// Fields are read from "data" by the string keys "0" to "4": account, key id,
				// new-account flag, password and password version.
				string account = data ["0"]?.ToString() ?? "";
				string keyId = data ["1"]?.ToString() ?? "";
				CyroRo.Login.LoginManager.GetDeviceId();
				string isNewAccount = data ["2"]?.ToString() ?? "";

				// Convert.ToInt32 throws on an empty string, so "data" must contain a numeric "2".
				CyroRo.Login.LoginManager.SetIsNewAccount(System.Convert.ToInt32(isNewAccount));

                string password = data["3"]?.ToString() ?? "";
                // An empty password or password version leaves the stored value unchanged.
                if (!password.Equals(""))
                {
                    CyroRo.Login.LoginManager.SetPassword(password);
                }

                string passwordVersion = data["4"]?.ToString() ?? "";
                if (!passwordVersion.Equals(""))
                {
                    CyroRo.Login.LoginManager.SetPasswordVersion(passwordVersion);
                }

                //state置0，防止重复显示短信登陆片面
                TelephoneLogin.Instance().SetVerifyCodeExpiry(0);

                // The login info is saved before the platform is told of success, and
                // LoginByOneClick runs last.
                CyroRo.Login.LoginManager.SaveInfoForLogin (account, keyId);

				TelephoneLoginPlatform.Instance ().
					MsgProcessVerifyMessageResult (new string[1]{ "1" });

				CyroRo.Login.LoginManager.LoginByOneClick ();
			}
		}
	}
}
