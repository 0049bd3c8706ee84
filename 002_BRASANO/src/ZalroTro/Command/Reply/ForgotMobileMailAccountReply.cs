/*
 * Handles FORGOT_MOBILE_MAIL_ACCOUNT replies by passing the reply's code, as text, to
 * MobileMailReplyResolver under the ForgotPassword tag.
 */
using CyroRo.Login;
using CyroRo.Net;
using System;
using UnityEngine;
using ZalroTro.Mail;
using CyroRo.Utils;
using ZalroTro.Command.Reply.Resolver;
using ZalroTro;

namespace ZalroTro.Command.Reply
{
    public class ForgotMobileMailAccountReply : NetReplyBase
    {
        override public void OnNetReply(LitJson.JsonData jd)
        {
            Debug.Log(string.Format("ForgotMobileMailAccountReply::OnNetReply {0}", jd.ToJson()));
			if (((int)jd["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.FORGOT_MOBILE_MAIL_ACCOUNT))
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }
            // ToString turns either a numeric or a string code into text for the resolver.
            String resultCode = jd["code"].ToString();
            MobileMailReplyResolver.DoResolve("ForgotPassword",resultCode);               
        }     
    }
}
