/*
 * Stores the session key from a successful upload session key reply on DSSManager. A wrong reply
 * code is logged, and a nonzero status returns without changing the earlier key.
 */
using ZalroTro;
using LitJson;
using ZalroTro.Platform;
using UnityEngine;

namespace ZalroTro.Command.Reply {
	public class RequestUploadSessionKeyReply : CyroRo.Net.NetReplyBase {

		public override void OnNetReply (JsonData jd)
		{
			Debug.Log ("RequestUploadSessionKeyReply::OnNetReply");

			if ((int)jd ["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_UPLOAD_SESSION_KEY) {
				Debug.LogError (
					string.Format ("Unexpected Cmd,jd={0}", jd.ToJson ()));
				return;
			}

			if ((int)jd ["status"] != 0) {
				return;
			}
			string sessionKey = (string) jd ["sessionKey"];

            DSSManager.Instance.SessionKey = sessionKey;

		}
	}
}
