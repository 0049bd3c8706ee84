/*
 * Checks the reply command id and hands the whole reply to TelephoneVerify.UpdateStatusData; a
 * mismatched id is logged and the reply dropped.
 */
using UnityEngine;
using LitJson;
using CyroRo.Net;
using ZalroTro.TV;

namespace ZalroTro.Command.Reply
{
	public class RequestTelephoneVerifyStatusReply : NetReplyBase {
		public override void OnNetReply(JsonData jd){
			Debug.Log ( string.Format("RequestTelephoneVerifyStatusReply::OnNetReply {0}",jd.ToJson()) );
			if( (int)jd ["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_TELEPHONE_VERIFY_STATUS ){
				Debug.LogError(string.Format("Unexpected Cmd,jd={0}",jd.ToJson()));
				return;
			}

			TelephoneVerify.getInstance().UpdateStatusData(jd);
		}
	}
}
