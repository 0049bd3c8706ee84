/*
 * Turns the reply's areaCodeList entries into a name-to-code dictionary for the TelephoneVerify
 * singleton. It then sets the singleton's language from the SDK and raises its update event.
 */
using UnityEngine;
using LitJson;
using CyroRo.Net;
using ZalroTro.TV;
using System.Collections.Generic;

namespace ZalroTro.Command.Reply
{
	public class RequestTelephoneVerifyAreaCodeActionReply : NetReplyBase 
	{
		public override void OnNetReply(JsonData data)
		{
			Debug.Log ( string.Format("RequestTelephoneVerifyAreaCodeActionReply::OnNetReply {0}",data.ToJson()) );
			if( (int)data ["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_TELEPHONE_VERIFY_AREA_CODE_ACTION ){
				Debug.LogError(string.Format("Unexpected Cmd,data={0}",data.ToJson()));
				return;
			}

			JsonData areaCodeList = data ["areaCodeList"];
			if (areaCodeList != null)
			{
				Dictionary<string, string> local_area = new Dictionary<string, string> ();
				for (int i = 0; i < areaCodeList.Count; i = i + 1) {

					// Example: "AB(12)" splits into "AB", "12", "" and adds AB→12. Each entry
					// needs a '(' for temp[1] to exist, and a repeated name makes Add throw.
					string[] temp = areaCodeList[i].ToString().Split(new char[]{'(',')'});
					if(temp[0]!="" && temp[1]!="")
					{
						local_area.Add (temp [0], temp [1]);
					}
				}
				// An empty result keeps the earlier list, but the language and the event still
				// fire.
				if (local_area.Count > 0) {
					TelephoneVerify.getInstance ().SetServerAreaCodeList (local_area);
				}

				TelephoneVerify.getInstance().SetLanguageCode( MarsTools.GetSDKLanguage() );

				TelephoneVerify.getInstance().InvokeAreaCodeListUpdatedEvent(this);
			}
		}


	}
}
