/*
 * Handles LOGIN_BY_MOBILE_MAIL_ACCOUNT replies. The resolver gets the result code under the Login
 * tag, and on code 1 the mobile mail account is recorded and an SNS dispatcher request is started.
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
    public class LoginByMobileMailAccountReply : NetReplyBase
    {
        override public void OnNetReply(LitJson.JsonData jd)
        {
            Debug.Log(string.Format("LoginByMobileMailAccountReply::OnNetReply {0}", jd.ToJson()));
			if (((int)jd["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.LOGIN_BY_MOBILE_MAIL_ACCOUNT))
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }
            String resultCode = jd["code"].ToString();
            // The resolver runs for every code, success included, before the success branch.
            MobileMailReplyResolver.DoResolve("Login",resultCode);              
            if (resultCode.Equals("1"))
            {
                try
                {                       
                    String MarsID = jd["gameaccount"].ToString(); 
                    // The account saved is LoginManager.Input_mailaccount, not a value taken from
                    // the reply.
                    LoginManager.SetMobileMailAccount(LoginManager.Input_mailaccount); 
          
					// The SNS parameter joins the game account and the input account with a comma,
					// so 123 and abc give 123,abc.
					LoginManager.RequestDispatcherSns(PlatformDefinition.MobileMail, MarsID + "," + LoginManager.Input_mailaccount); 
                }
                catch (Exception ex)
                {
                    // An exception anywhere in the success branch is logged by its stack trace
                    // only and not rethrown, so OnNetReply returns normally.
                    Debug.LogError(ex.StackTrace);
                    
                }
            }
                        
        }     
    }
}
