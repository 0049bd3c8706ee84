/*
 * Handles the billing token reply (reply code 87). On status "0" it appends "&showtype=1" to the
 * returned url and passes it to MarsPlatform. Any other status only logs an error, including
 * "errmsg" when present.
 */
using System;
using ZalroTro;
using LitJson;
using ZalroTro.Platform;
using UnityEngine;

namespace ZalroTro.Command.Reply {
	public class UJWebBillingGetTokenReply : CyroRo.Net.NetReplyBase {

		public override void OnNetReply (JsonData jd)
		{
			if ((int)jd ["reply"] != 87) {
				Debug.LogError (
					string.Format ("Unexpected Cmd,jd={0}", jd.ToJson ()));
				return;
			}
			// The status is cast to string, so the server must send it as text rather than as a
			// number.
			if(((string)jd ["status"]).Equals("0")){
				// The suffix begins with "&", so it extends a query string. For example, "a?t=x"
				// becomes "a?t=x&showtype=1".
				string url = string.Format("{0}&showtype=1",jd["url"].ToString());
				Debug.Log("UJWebBillingGetTokenReply, url received");
				MarsPlatform.MsgProcessGetUJWebURL(new string[]{url});
				return;
			}
			if(jd.Contains("errmsg")){
				string errmsg = jd["errmsg"].ToString();
				Debug.LogError(string.Format("UJWebBillingGetTokenReply status error,errmsg={0}",errmsg));
				return;
			}
			Debug.LogError("UJWebBillingGetTokenReply status error");
		}
	}
}
