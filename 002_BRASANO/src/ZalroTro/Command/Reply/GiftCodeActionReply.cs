/*
 * Handles GIFT_CODE_ACTION replies by turning action 1 and action 2 results into numbered messages
 * for the MarsGiftCode bridge; any other action only logs a warning.
 */
using CyroRo.Net;
using ZalroTro.GiftCode;
using System;
using UnityEngine;

namespace ZalroTro.Command.Reply
{
	/// <summary>
	/// 送出兌換 回應
	/// </summary>
	public class GiftCodeActionReply : NetReplyBase
	{
		/// <summary>
		/// 指令回應
		/// </summary>
		override public void OnNetReply (LitJson.JsonData jd)
		{
			Debug.Log (string.Format ("GiftCodeActionReply::OnNetReply {0}", jd.ToJson ()));
			if (((int)jd ["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.GIFT_CODE_ACTION)) {
				Debug.LogError (string.Format ("Unexpected Cmd,jd={0}", jd.ToJson ()));
				return;
			}
            
			int status = (int)jd ["status"];
			int action = (int)jd ["action"];
			// Despite its name, errorCode carries giftCount in both branches, and it stays 0 when
			// no count applies.
			int errorCode = 0;         
			switch (action) {				
			    case 1://wait for normal exchange
				    string wait_giftToken = "";
				    if (jd.Contains("giftToken")) {
					    wait_giftToken = (string)jd ["giftToken"];
				    }
                    // Message 1 is always sent for action 1, with an empty token when giftToken is
                    // absent. Message 3 follows only on success with a giftCount above 0. For
                    // example, status Success with giftCount 2 sends message 1 and then message 3
                    // with 2.
                    MarsBrigeSingleton<MarsGiftCode>.Instance.DoMessageProcess("1", new string[]{ status.ToString (), wait_giftToken});
				    if (status == (int)GiftCodeStatus.Success) {
					    if (jd.Contains ("giftCount")) {
						    errorCode = (int)jd ["giftCount"];
						    if (errorCode > 0) {                                
                                MarsBrigeSingleton<MarsGiftCode>.Instance.DoMessageProcess("3", new string[]{ errorCode.ToString () });                        
						    }
					    }
				    }
				    break;
			    case 2:						
                    
				    if (status == (int)GiftCodeStatus.Success) {
					    if (jd.Contains ("giftCount")) {
						    errorCode = (int)jd ["giftCount"];
					    }
				    }
                    // Message 2 is sent for every action 2 reply; a failed status or a missing
                    // giftCount sends 0 as the count.
                    MarsBrigeSingleton<MarsGiftCode>.Instance.DoMessageProcess("2", new string[]{ status.ToString (), errorCode.ToString()});                    
				    break;
				default:
					Debug.LogWarning("Unrecognized Action-GiftCode");
				    break;
			}
		}
	}
}
