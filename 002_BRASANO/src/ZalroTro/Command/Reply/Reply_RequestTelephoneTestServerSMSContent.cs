/*
 * Handles the reply carrying a test server's SMS content. It checks the reply command id, reads
 * mode, msg, lan and telephoneNumber as strings and only logs them, storing nothing.
 */
using UnityEngine;
using LitJson;
using CyroRo.Net;
using ZalroTro.TV;
using ZalroTro;

namespace ZalroTro.Command.Reply
{
	public class Reply_RequestTelephoneTestServerSMSContent : NetReplyBase {
		public override void OnNetReply(JsonData jd){
			Debug.Log ( string.Format("Reply_RequestTelephoneTestServerSMSContent::OnNetReply {0}",jd.ToJson()) );
			// A mismatched id is logged and the reply dropped before any field is read.
			if( (int)jd ["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_TELEPHONE_TEST_SERVER_SMSCONTENT ){
				Debug.LogError(string.Format("Unexpected Cmd,jd={0}",jd.ToJson()));
				return;
			}
			string mode = (string)jd["mode"];
			string testSMSContent = (string)jd["msg"];
			string languageCode = (string)jd["lan"];
			string telephoneNumber = (string)jd["telephoneNumber"];
			Debug.Log ( "手機號碼："+ telephoneNumber + "\n伺服器模式："+ mode + "\n號碼對應語系："+ languageCode +"\n\n簡訊內容："+testSMSContent );
		}
	}
}
