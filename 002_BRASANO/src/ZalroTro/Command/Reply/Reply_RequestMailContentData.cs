/*
 * Handles REQUEST_MAIL_CONTENT_DATA replies by logging the server mode, mail subject and mail
 * body; nothing is stored or forwarded.
 */
using CyroRo.Net;
using System;
using UnityEngine;

namespace ZalroTro.Command.Reply
{
	/// <summary>
	/// 回传 信件内容
	/// </summary>
	public class Reply_RequestMailContentData : NetReplyBase
	{	
		/// <summary>
		/// 指令回应
		/// </summary>
		override public void OnNetReply (LitJson.JsonData jd)
		{
			Debug.Log (string.Format ("Reply_RequestMailContentData::OnNetReply {0}", jd.ToJson ()));
			if (((int)jd ["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_MAIL_CONTENT_DATA)) {
				Debug.LogError (string.Format ("Unexpected Cmd,jd={0}", jd.ToJson ()));
				return;
			}
			// mode, subtitle and msg are all read without a Contains check, so each must be
			// present.
			string mode = (String)jd ["mode"];
			string subtitle = (String)jd ["subtitle"];
			string content = (String)jd ["msg"];
			Debug.Log ("伺服器模式：" + mode + "\n" + "信件主旨：" + subtitle + "\n\n" + "信件內容：" + content);
		}
	}
}
