/*
 * Turns a mail verification result code into a callback on MobileMailPlatform. The success code
 * "1" calls MsgProcessSuccess with the API name and code. Any other code gets a Chinese message
 * chosen by the chain below, is logged as an error and goes to MsgProcessError with the API name,
 * code and message. Codes are compared as exact strings against MobileMailPlatformCode.
 */
using UnityEngine;
using ZalroTro.Platform;
using ZalroTro;
using ZalroTro.Command.Define;

namespace ZalroTro.Command.Reply.Resolver
{
	public class MobileMailReplyResolver
	{
		private static bool enable_editorDialog = false;

		/// <summary>
		/// api_name is only passed through to the logs and callbacks.
		/// </summary>
		public static void DoResolve (string api_name, string code)
		{
			string msg = "";
			// code must not be null, since Equals is called on it.
			if (code.Equals (MobileMailPlatformCode.Success)) {
				MobileMailPlatform.MsgProcessSuccess (new string[]{ api_name, code });
			} else {
				if (code.Equals (MobileMailPlatformCode.OverTime)) {
					msg = "驗證逾時(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.DBError)) {
					msg = "UJ平台DB錯誤(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.NotAllowIP)) {
					msg = "非允許的IP(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.WrongCheckkey)) {
					msg = "驗證碼錯誤(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.WrongGameid)) {
					msg = "遊戲編碼錯誤(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.WrongChannel)) {
					msg = "無此登入管道(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.WrongAccountFormat)) {
					msg = "帳號格式錯誤(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.NotAccountExist)) {
					msg = "帳號不存在(code:" + code + ")";					
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.WrongPassword)) {
					msg = "密碼錯誤(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.AccountLock)) {
					msg = "帳號已封鎖(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.WrongsrcType)) {
					msg = "登入管道錯誤(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.WrongPasswordFormat)) {
					msg = "密碼格式錯誤(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.AccountExist)) {
					msg = "帳號已存在(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else if (code.Equals (MobileMailPlatformCode.SendMailFail)) {
					msg = "發送信件失敗(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}else {
					// Codes outside MobileMailPlatformCode still reach MsgProcessError, with a
					// generic message.
					msg = "待解析的錯誤碼(code:" + code + ")";
					Debug.LogError ("[" + api_name + "] " + msg );
				}
				// The error array has three elements (name, code and message), while the success
				// array has two.
				MobileMailPlatform.MsgProcessError(new string[]{ api_name, code, msg} );
			}
		}
	}
}
