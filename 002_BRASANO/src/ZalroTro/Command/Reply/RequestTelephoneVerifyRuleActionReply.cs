/*
 * Converts the reply's reviseFormatList object into a string dictionary and its
 * verifyPhoneNumberRule object of arrays into a uint-keyed dictionary of string arrays. It then
 * stores both on the TelephoneVerify singleton.
 */
using UnityEngine;
using LitJson;
using CyroRo.Net;
using ZalroTro.TV;
using System.Collections.Generic;

namespace ZalroTro.Command.Reply
{
	public class RequestTelephoneVerifyRuleActionReply : NetReplyBase 
	{
		public override void OnNetReply(JsonData data)
		{
			Debug.Log ( string.Format("RequestTelephoneVerifyRuleActionReply::OnNetReply {0}",data.ToJson()) );
			if( (int)data ["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_TELEPHONE_VERIFY_RULE_ACTION ){
				Debug.LogError(string.Format("Unexpected Cmd,data={0}",data.ToJson()));
				return;
			}

			JsonData reviseFormatList = data ["reviseFormatList"];
			Dictionary<string, string> reviseFormatListDictionary = new Dictionary<string, string>();
			foreach(string key in reviseFormatList.Keys){
				reviseFormatListDictionary.Add( key,reviseFormatList[key].ToString() );
			}

			JsonData telephoneVerifyRuleList = data ["verifyPhoneNumberRule"];
			Dictionary<uint, string[]> telephoneVerifyRuleListDictionary = new Dictionary<uint, string[]>();
			foreach(string key in telephoneVerifyRuleList.Keys){
				string[] rule = new string[ telephoneVerifyRuleList[key].Count ];
				for(int i=0; i < rule.Length; i++ ){
					rule [i] = telephoneVerifyRuleList [key] [i].ToString ();
				}
				// Keys must parse as uint: {"12":["a","b"]} becomes 12 → {"a","b"}. A non-numeric
				// key throws FormatException before either dictionary is stored.
				telephoneVerifyRuleListDictionary.Add( uint.Parse(key),rule );
			}

			// Both setters run only after both dictionaries are fully built.
			TelephoneVerify.getInstance ().SetReviseFormatList (reviseFormatListDictionary);
			TelephoneVerify.getInstance ().SetVerifyPhoneNumberRule (telephoneVerifyRuleListDictionary);

		}
	}
}
