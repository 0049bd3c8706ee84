/*
 * Handles MODIFY_MOBILE_MAIL_ACCOUNT_PASSWORD replies by passing the reply's code, as text, to
 * MobileMailReplyResolver under the ModifyPassword tag; nothing else is done.
 */
using CyroRo.Net;
using System;
using UnityEngine;
using ZalroTro.Mail;
using CyroRo.Utils;
using ZalroTro.Command.Reply.Resolver;
using ZalroTro;

namespace ZalroTro.Command.Reply
{
    public class ModifyMobileMailAccountPasswordReply : NetReplyBase
    {
        override public void OnNetReply(LitJson.JsonData jd)
        {
            Debug.Log(string.Format("ModifyMobileMailAccountPasswordReply::OnNetReply {0}", jd.ToJson()));
			if (((int)jd["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.MODIFY_MOBILE_MAIL_ACCOUNT_PASSWORD))
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }

            // The code may be numeric or a string in the JSON; ToString gives the resolver text
            // either way.
            String resultCode = jd["code"].ToString();
            MobileMailReplyResolver.DoResolve("ModifyPassword", resultCode);           
        }
    }
}
