/*
 * Checks that the reply code is 106, then passes action, status and the full reply to
 * SteamPlatform.OnServerReply, which decides what each action means. This class keeps no state of
 * its own.
 */
using ZalroTro;
using LitJson;
using ZalroTro.Platform;
using UnityEngine;

namespace ZalroTro.Command.Reply {
    public class SteamActionReply : CyroRo.Net.NetReplyBase {

		public override void OnNetReply (JsonData jd)
		{
			Debug.Log (string.Format ("SteamActionReply::OnNetReply {0}", jd.ToJson ()));

			if ((int)jd ["reply"] != 106) {
				Debug.LogError (
					string.Format ("Unexpected Cmd,jd={0}", jd.ToJson ()));
				return;
            }

			int status = (int)jd ["status"];
			int action = (int)jd ["action"];

			// 发送给对应的SteamPlatform处理
			SteamPlatform.Instance ().OnServerReply (action, status, jd);
        }

    }
}
