/*
 * Handles REQUEST_MOBILE_MAIL_ACCOUNT replies. The code goes to MobileMailReplyResolver under the
 * CreateAccount tag, and code 1 also records the account.
 */
using CyroRo.Login;
using CyroRo.Net;
using System;
using UnityEngine;
using ZalroTro.Mail;
using ZalroTro.Command.Reply.Resolver;
using ZalroTro;


namespace ZalroTro.Command.Reply
{
    public class RequestMobileMailAccountReply : NetReplyBase
    {
        override public void OnNetReply(LitJson.JsonData jd)
        {
            Debug.Log(string.Format("RequestMobileMailAccountReply::OnNetReply {0}", jd.ToJson()));
			if (((int)jd["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.REQUEST_MOBILE_MAIL_ACCOUNT))
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }

            String resultCode = jd["code"].ToString();            
            // The resolver runs for every code, before the success check.
            MobileMailReplyResolver.DoResolve("CreateAccount",resultCode);
            
            if (resultCode.Equals("1"))
            {   
                // On code 1, compared as the text 1, the input account from LoginManager is saved,
                // not a value from the reply.
                LoginManager.SetMobileMailAccount(LoginManager.Input_mailaccount);                              
            }
                                    
        }          
    }
}
