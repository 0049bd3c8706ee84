/*
 * Receives the server's list of third-party account bindings and copies each provider's uid,
 * display name and photo address into persistent player prefs. A value is written only while the
 * matching pref is still empty, so values already stored locally are kept. OnNetReply serializes
 * the whole reply into the first slot of a string array and hands it to DoUpdateBindSNSData, which
 * re-parses it and walks the "bindSnsData" object key by key. After the bindings are stored, the
 * local web page is refreshed unless an account reset is pending.
 */
using System;
using System.Linq;
using CyroRo.PageManager;
using CyroRo.Utils;
using LitJson;
using UnityEngine;
using CyroRo.Login;

namespace ZalroTro.Command.Reply{
	public class RequestPlayerBindSnsDataReply:CyroRo.Net.NetReplyBase
	{

		public override void OnNetReply (JsonData jd)
		{
			Debug.Log (string.Format ("RequestPlayerBindSnsDataReply::OnNetReply {0}", jd.ToJson ()));
			// The array is sized by jd.Count, but only slot 0 is filled, and DoUpdateBindSNSData
			// reads only args[0].
			string[] temp = new string[jd.Count];
			temp[0] = jd.ToJson ();
			DoUpdateBindSNSData (temp);
		}

		static private void DoUpdateBindSNSData(string[] args){
			// The reply must contain a "bindSnsData" object. Its keys are provider tags such as
			// "_FB_", and each value is an object with optional "uid", "displayName" and
			// "photoURL" fields.
			JsonData jsonBindSNSData = JsonMapper.ToObject (args [0]) ["bindSnsData"];
			// The keys are copied to a list so they can be walked by index.
			var keys = jsonBindSNSData.Keys.ToList ();
			for (int index = 0; index < keys.Count; index++) {
				var key = keys[index];
				var bind = jsonBindSNSData[key];
				switch(key){
				case "_FB_":
					if (bind.Contains("uid")){
						// This is a write-once rule: a pref that already holds a value is left
						// alone even if the server sends a different one. GetString's "" default
						// makes a missing pref count as empty.
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("Facebook_UID","")))
							UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Facebook_UID",bind["uid"].ToString(),true);
					}
					
					if (bind.Contains("displayName")){
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("Facebook_Display_Name","")))
							UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Facebook_Display_Name",bind["displayName"].ToString(),true);
					}
					
					if (bind.Contains("photoURL")){
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("Facebook_Photo_Uri","")))
							UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Facebook_Photo_Uri",bind["photoURL"].ToString(),true);
					}    
						break;
				case "_GO_":
					if (bind.Contains("uid")){
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("Google_Uid","")))
							UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Google_Uid",bind["uid"].ToString(),true);
					}
					
					if (bind.Contains("displayName")){
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("Google_Display_Name","")))
							UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Google_Display_Name",bind["displayName"].ToString(),true);
					}
					
					if (bind.Contains("photoURL")){
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("Google_Photo_Uri","")))
							UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Google_Photo_Uri",bind["photoURL"].ToString(),true);
					}
					break;
				// For this tag only uid and display name are read, so a "photoURL" field is
				// ignored; the "_GC_" tag works the same way.
				case "_APPLE_":
					if (bind.Contains("uid")){
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("Apple_Uid","")))
							UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Apple_Uid",bind["uid"].ToString(),true);
					}
					
					if (bind.Contains("displayName")){
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("Apple_Display_Name","")))
							UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Apple_Display_Name",bind["displayName"].ToString(),true);
                    } 
					break;
				case "_GC_":
					if (bind.Contains("uid")){
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("GameCenter_Uid","")))
							UJMarsPlayerPrefs.Instance().SetMarsPrefsData("GameCenter_Uid",bind["uid"].ToString(),true);
					}
					
					if (bind.Contains("displayName")){
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("GameCenter_Display_Name","")))
						UJMarsPlayerPrefs.Instance().SetMarsPrefsData("GameCenter_Display_Name",bind["displayName"].ToString(),true);
					}
					break;
				// This tag stores its photo under a key ending in "_Url", while two other tags use
				// "_Uri"; code that reads these prefs must use the matching key.
				case "_TW_":
					if (bind.Contains("uid")){
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("Twitter_Uid","")))
						UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Twitter_Uid",bind["uid"].ToString(),true);
					}
					
					if (bind.Contains("displayName")){
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("Twitter_Display_Name","")))
						UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Twitter_Display_Name",bind["displayName"].ToString(),true);
					}
					
					if (bind.Contains("photoURL")){
						if (string.IsNullOrEmpty(UJMarsPlayerPrefs.Instance().GetString("Twitter_Photo_Url","")))
						UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Twitter_Photo_Url",bind["photoURL"].ToString(),true);
                    } 
					break;
				// Unrecognized tags are skipped without any log.
				default:
					break;
				}
			}
			// The refresh is skipped while LoginManager.WaitingToReset is set.
			// RequestResetAccountReply sets that flag and RequestRegretResetAccountReply clears
			// it.
			if (!LoginManager.WaitingToReset){
				MISANORLocalWebPageManager.Instance().ProcessRefreshPage ("");
			}
		}
	}
}
