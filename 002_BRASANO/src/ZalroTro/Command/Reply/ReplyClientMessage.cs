/*
 * Shows server-pushed CLIENT_MESSAGE text through MarsPlatform, passing type, message and title in
 * that order.
 */
using CyroRo.Net;
using ZalroTro.Platform;
using System;
using UnityEngine;

namespace ZalroTro.Command.Reply
{
    /// <summary>
    /// 伺服器讯息 回应
    /// </summary>
    public class ReplyClientMessage : NetReplyBase
    {
        /// <summary>
        /// 指令回应
        /// </summary>
        override public void OnNetReply(LitJson.JsonData jd)
        {
            Debug.Log(string.Format("ReplyClientMessage::OnNetReply {0}", jd.ToJson()));
            if ((int)jd["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.CLIENT_MESSAGE)
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }

            // A reply without a message field is dropped silently; title defaults to an empty
            // string.
            if (jd.Contains("message"))
            {
                string message = (string)jd["message"];
                string title = jd.Contains("title") ? (string)jd["title"] : "";
                if (jd.Contains("type"))
                {
                    // type becomes text whether it arrives as a number or a string.
                    string type = jd["type"].ToString();
                    MarsPlatform.MsgProcessShowMessage(new string[] { type, message, title });
                    return;
                }
                // Without a type field, the name of the INFO enum member is sent as the type.
                MarsPlatform.MsgProcessShowMessage(new string[] { MarsDefines.LogLevel.INFO.ToString(), message, title });
            }
        }
    }
}
