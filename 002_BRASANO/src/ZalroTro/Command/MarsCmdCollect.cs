/*
 * Static helpers that each turn a few arguments into one extended network command and hand it to
 * the MarsCmdManager singleton. Every method fills a new string-keyed Dictionary, adds values read
 * at call time from LoginManager, MarsConfig, MarsTools or LoginManagerNetworkAgent, and sends it
 * with either SendCmd or SendBatchCmd. Many commands cover several steps through an "action"
 * entry, which is an enum member cast to int and written as a decimal string. The only state these
 * methods write is LoginManager.Input_mailaccount, which the mobile-mail login and create methods
 * set before sending.
 */
using ZalroTro.Command.Extended;
using System;
using System.Collections.Generic;
using ZalroTro;
using CyroRo;
using CyroRo.Login;
using CyroRo.Config;

namespace ZalroTro.Command
{
    /// <summary>
    /// Has no fields; each call builds and sends its own dictionary, so calls do not depend on one
    /// another except through the LoginManager values they read.
    /// </summary>
    public class MarsCmdCollect
    {
        #region ZalroTro.Command.Extended
        /// <summary>
        /// Joins the arguments into one comma-separated string, sends it under the key "data", and
        /// uses SendBatchCmd with whichever extended command the caller passes.
        /// </summary>
        public static void SendAdditionalMarsProtocolCmd(ZalroTro.Command.Extended.eNetCmd_Extended addition_cmd, string[] args)
        {
            // Every argument is followed by a comma, so the result always ends in one: {"a","b"}
            // gives "a,b,", and an empty array gives "". A null array throws when the loop reads
            // Length.
            string str = "";
            for (int i = 0; i < args.Length; ++i)
            {
                str += args[i];
                str += ",";
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["data"] = str;
            MarsCmdManager.Instance().SendBatchCmd(addition_cmd, dic);
        }

        public static void SendAdditionalGameProtocolCmd(eNetCmd_Extended addition_cmd, string[] args)
        {
            string str = "";
            for (int i = 0; i < args.Length; ++i)
            {
                str += args[i];
                str += ",";
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["data"] = str;
        }

        public static void SendAdditionalApiProtocolCmd(eNetCmd_Extended addition_cmd, string[] args)
        {
            string str = "";
            for (int i = 0; i < args.Length; ++i)
            {
                str += args[i];
                str += ",";
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["data"] = str;
        }


        #endregion



        #region AskUserRule

        /// <summary>
        /// Sends its request with SendCmd rather than SendBatchCmd, and takes game id, company and
        /// check option from configuration instead of from arguments.
        /// </summary>
        public static void AskUserRuleStatusOuter()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = "";
            // Each MarsConfig value is read and turned into a string on every call, so a
            // configuration change applies to the next request without any caching here.
            dic["id"] = MarsConfig.Get("gameid").ToString();
            dic["comp"] = MarsConfig.Get("Company").ToString();
            // This fixed "lang" value is also sent by WebServiceActionCmd_ConsumeToken, and
            // neither method derives it from the device or SDK language.
            dic["lang"] = "41";
            dic["option"] = MarsConfig.Get("AskUserRuleCheckOption").ToString();

            MarsCmdManager.Instance().SendCmd(eNetCmd_Extended.RequestAskUserRuleStatus, dic);
        }

        #endregion

        #region Mail

        /// <summary>
        /// Sends an empty dictionary, so the request carries no parameters of its own beyond the
        /// command id.
        /// </summary>
        public static void SendRequestMailVerifyStatusCmd()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestMailVerifyStatus, dic);
        }

        /// <summary>
        /// Step one of mail binding: requests a code for the address. DoVerify below sends the
        /// received code under the same command, and only the "action" value tells the two apart.
        /// </summary>
        public static void SendRequestMailBindActionCmd_RequestVerifyCode(string emailAddress)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The enum member is cast to int and formatted in decimal, so renumbering
            // eMailBindAction changes the value sent.
            dic["action"] = ((int)eMailBindAction.RequestVerifyCode).ToString();
            dic["mail"] = emailAddress;
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestMailBindAction, dic);
        }

        public static void SendRequestMailBindActionCmd_DoVerify(string verifyCode)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)eMailBindAction.DoVerify).ToString();
            dic["verifyCode"] = verifyCode;
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestMailBindAction, dic);
        }
        /// <summary>
        /// Shares RequestMailContentData with the Obdenix variant. Only "type" differs: "1" here
        /// and "2" there, so these two values must stay distinct.
        /// </summary>
        public static void SendRequestMailTestActionCmd_TestContentData()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The device id serves as the "session" value here and in all the other requests that
            // send a session.
            dic["session"] = LoginManager.GetDeviceId();
            // Uses the SDK language, while SendRequestSettingsCmd uses
            // GetDeviceLanguageAfterMapping for the same key.
            dic["language_code"] = MarsTools.GetSDKLanguage().ToString();
            dic["type"] = "1";
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestMailContentData, dic);
        }


        #endregion

        #region GiftCode

        /// <summary>
        /// Redeem and CheckGift share GiftCodeAction and the server, character and os fields; only
        /// Redeem adds "giftCode".
        /// </summary>
        public static void SendGiftCodeActionCmd_RedeemGiftCode(string giftCode, string serverID, string characterID, string characterName)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)eGiftCodeAction.RedeemGiftCode).ToString();
            dic["giftCode"] = giftCode;
            dic["serverID"] = serverID;
            dic["characterID"] = characterID;
            dic["characterName"] = characterName;
            // The OS code is read at call time and sent as a decimal string, as in every request
            // here that has an "os" key.
            dic["os"] = LoginManagerNetworkAgent.getOsCode().ToString();
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.GiftCodeAction, dic);
        }

        public static void SendGiftCodeActionCmd_CheckGift(string serverID, string characterID, string characterName)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)eGiftCodeAction.CheckGift).ToString();
            dic["serverID"] = serverID;
            dic["characterID"] = characterID;
            dic["characterName"] = characterName;
            dic["os"] = LoginManagerNetworkAgent.getOsCode().ToString();
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.GiftCodeAction, dic);
        }

        #endregion

        #region 邮箱账号系统

        public static void LoginByMobileMailAccount(string mailAccont, string password)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            // ToLower uses the current culture, and a null address throws NullReferenceException
            // before anything is sent.
            dic["mobilemailaccount"] = mailAccont.ToLower();
            dic["mobilemailpassword"] = password;
            // Its reply (LoginByMobileMailAccountReply) reads the address back from Input_mailaccount.
            LoginManager.Input_mailaccount = mailAccont;
            MarsCmdManager.Instance().SendCmd(eNetCmd_Extended.LoginByMobileMailAccount, dic);
        }

        /// <summary>
        /// Has the same fields and lowercasing as the login request, but uses the
        /// RequestMobileMailAccount command.
        /// </summary>
        public static void CreateMobileMailAccount(string mailAccont, string password)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            dic["mobilemailaccount"] = mailAccont.ToLower();
            dic["mobilemailpassword"] = password;
            // Its reply (RequestMobileMailAccountReply) stores the address from Input_mailaccount.
            LoginManager.Input_mailaccount = mailAccont;
            MarsCmdManager.Instance().SendCmd(eNetCmd_Extended.RequestMobileMailAccount, dic);
        }

        /// <summary>
        /// Unlike login and create, this goes through SendBatchCmd and leaves Input_mailaccount
        /// unchanged. The current password and the new one are sent side by side.
        /// </summary>
        public static void ModifyMobileMailAccountPassword(string mailAccont, string password, string Newpassword)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            dic["mobilemailaccount"] = mailAccont.ToLower();
            dic["mobilemailpassword"] = password;
            dic["newmobilemailpassword"] = Newpassword;
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.ModifyMobileMailAccountPassword, dic);
        }

        /// <summary>
        /// Sends only the session and the lowercased address, and uses SendCmd.
        /// </summary>
        public static void ForgotMobileMailAccountPassword(string mailAccont)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            dic["mobilemailaccount"] = mailAccont.ToLower();
            MarsCmdManager.Instance().SendCmd(eNetCmd_Extended.ForgotMobileMailAccount, dic);
        }

        #endregion

        #region ObdenixMail

        /// <summary>
        /// Mirrors the plain mail status request with its own command, again sending an empty
        /// dictionary.
        /// </summary>
        public static void SendRequestObdeNixMailVerifyStatusCmd()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestObdeNixMailVerifyStatus, dic);
        }

        public static void SendRequestObdeNixMailBindActionCmd_RequestVerifyCode(string emailAddress)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The action number comes from eObdenixMailBindAction, not eMailBindAction, so the two
            // bind flows can number their steps separately.
            dic["action"] = ((int)eObdenixMailBindAction.RequestVerifyCode).ToString();
            dic["mail"] = emailAddress;
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestObdeNixMailBindAction, dic);
        }

        public static void SendRequestObdeNixMailBindActionCmd_DoVerify(string verifyCode)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)eObdenixMailBindAction.DoVerify).ToString();
            dic["verifyCode"] = verifyCode;
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestObdeNixMailBindAction, dic);
        }
        /// <summary>
        /// Uses the same command as the plain mail test, with "type" set to "2" to select the
        /// Obdenix content.
        /// </summary>
        public static void SendRequestObdenixMailTestActionCmd_TestContentData()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            dic["language_code"] = MarsTools.GetSDKLanguage().ToString();
            dic["type"] = "2";
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestMailContentData, dic);
        }


        #endregion

        #region RegretResetAccount

        /// <summary>
        /// Sends the session and the player id under its own command. The reset request below
        /// always sends canRegret as "1".
        /// </summary>
        public static void SendRequestRegretResetAccountCmd()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            dic["playerId"] = LoginManager.GetPlayerId();
            MarsCmdManager.Instance().SendCmd(eNetCmd_Extended.RequestRegretResetAccount, dic);
        }

        #endregion

        #region Settings
        /// <summary>
        /// Sends SendCmd with the mapped device language and the OS code.
        /// </summary>
        public static void SendRequestSettingsCmd()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            dic["language_code"] = MarsTools.GetDeviceLanguageAfterMapping().ToString();
            dic["os"] = LoginManagerNetworkAgent.getOsCode().ToString();

            MarsCmdManager.Instance().SendCmd(eNetCmd_Extended.RequestSettings, dic);
        }

        #endregion

        #region ResetAccount

        /// <summary>
        /// Sends the account and player ids read from LoginManager at call time, through
        /// SendBatchCmd.
        /// </summary>
        public static void SendRequestResetAccountCmd()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            dic["accountId"] = LoginManager.GetAccountId();
            dic["playerId"] = LoginManager.GetPlayerId();
            // The flag is fixed, so callers of this method cannot send a different canRegret
            // value.
            dic["canRegret"] = "1";
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestResetAccount, dic);
        }

        #endregion


        #region Steam 

        /// <summary>
        /// Each Steam step goes out under SteamAction, told apart by the eSteamAction number.
        /// InitBilling passes the auth ticket together with the server and character fields.
        /// </summary>
        public static void SendSteamActionCmd_InitBilling(string steamId, string authTicket, string serverID, string characterID, string characterName)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)eSteamAction.InitBilling).ToString();
            dic["steamId"] = steamId;
            dic["authTicket"] = authTicket;
            dic["serverID"] = serverID;
            dic["characterID"] = characterID;
            dic["characterName"] = characterName;
            dic["os"] = LoginManagerNetworkAgent.getOsCode().ToString();

            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.SteamAction, dic);
        }

        /// <summary>
        /// Numeric ids are formatted with ToString in decimal, for example designID 42 becomes
        /// "42". extraInfo is sent under the longer key "extraInformation".
        /// </summary>
        public static void SendSteamActionCmd_RequestPurchase(ulong steamID, int designID, string extraInfo, string serverID, string characterID, string characterName)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)eSteamAction.RequestPurchase).ToString();
            dic["steamID"] = steamID.ToString();
            dic["designID"] = designID.ToString();
            dic["serverID"] = serverID;
            dic["characterID"] = characterID;
            dic["characterName"] = characterName;
            dic["extraInformation"] = extraInfo;
            dic["os"] = LoginManagerNetworkAgent.getOsCode().ToString();

            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.SteamAction, dic);
        }

        /// <summary>
        /// Carries only the order id and OS code, with no server or character fields.
        /// </summary>
        public static void SendSteamActionCmd_VerifyOrder(ulong orderID)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)eSteamAction.VerifyOrder).ToString();
            dic["orderID"] = orderID.ToString();
            dic["os"] = LoginManagerNetworkAgent.getOsCode().ToString();
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.SteamAction, dic);
        }

        /// <summary>
        /// Sends the Steam id plus server and character id, but no character name.
        /// </summary>
        public static void SendSteamActionCmd_QuerySteamOrder(ulong steamID, string serverID, string characterID)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)eSteamAction.QuerySteamOrder).ToString();
            dic["steamID"] = steamID.ToString();
            dic["serverID"] = serverID;
            dic["characterID"] = characterID;
            dic["os"] = LoginManagerNetworkAgent.getOsCode().ToString();
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.SteamAction, dic);
        }


        #endregion

        #region 短信登录
        /// <summary>
        /// The three telephone-login steps share RequestTelephoneLoginAction and SendCmd, and each
        /// sends the session together with its own action number.
        /// </summary>
        public static void TelephoneLoginActionCmd_CheckIsRobot()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            dic["action"] = ((int)eTelephoneLoginAction.CheckIsRobot).ToString();
            MarsCmdManager.Instance().SendCmd(eNetCmd_Extended.RequestTelephoneLoginAction, dic);
        }

        public static void TelephoneLoginActionCmd_SendMessage(string verifyCode, string telephoneNumber)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            dic["action"] = ((int)eTelephoneLoginAction.SendMessage).ToString();
            dic["verifyCode"] = verifyCode;
            dic["telephoneNumber"] = telephoneNumber;
            // SendMessage adds the SDK language, while VerifyMessage below adds the OS code and
            // regID instead.
            dic["language_code"] = MarsTools.GetSDKLanguage().ToString();

            MarsCmdManager.Instance().SendCmd(eNetCmd_Extended.RequestTelephoneLoginAction, dic);
        }

        public static void TelephoneLoginActionCmd_VerifyMessage(string verifyCode, string telephoneNumber)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            dic["action"] = ((int)eTelephoneLoginAction.VerifyMessage).ToString();
            dic["verifyCode"] = verifyCode;
            dic["telephoneNumber"] = telephoneNumber;
            dic["os"] = LoginManagerNetworkAgent.getOsCode().ToString();
            // regID is always this fixed literal, and no argument supplies a registration value.
            dic["regID"] = "NOREGID";
            MarsCmdManager.Instance().SendCmd(eNetCmd_Extended.RequestTelephoneLoginAction, dic);
        } 
        #endregion

        #region 短信验证

        /// <summary>
        /// Sends an empty dictionary, as the mail status requests do.
        /// </summary>
        public static void SendRequestTelephoneVerifyStatusCmd()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestTelephoneVerifyStatus, dic);
        }

        /// <summary>
        /// The phone number and SDK language are sent with the RequestVerifyCode action, and
        /// DoVerify later sends only the code.
        /// </summary>
        public static void SendRequestTelephoneBindActionCmd_RequestVerifyCode(string telephoneNumber)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)eTelephoneBindAction.RequestVerifyCode).ToString();
            dic["telephoneNumber"] = telephoneNumber;
            dic["language_code"] = MarsTools.GetSDKLanguage().ToString();
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestTelephoneBindAction, dic);
        }

        public static void SendRequestTelephoneBindActionCmd_DoVerify(string verifyCode)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)eTelephoneBindAction.DoVerify).ToString();
            dic["verifyCode"] = verifyCode;
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestTelephoneBindAction, dic);
        }
        #endregion

        #region 通过电话找回密码

        /// <summary>
        /// Takes no phone number, so the request holds only the action and the language. The action
        /// values come from eTelephoneBindAction even though the command is
        /// RequestTelephonePassAction.
        /// </summary>
        public static void SendRequestTelephonePassActionCmd_RequestVerifyCode()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)eTelephoneBindAction.RequestVerifyCode).ToString();
            dic["language_code"] = MarsTools.GetSDKLanguage().ToString();
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestTelephonePassAction, dic);
        }

        /// <summary>
        /// 发送短信验证码进行验证
        /// </summary>
        /// <param name="verifyCode"></param>
        public static void SendRequestTelephonePassActionCmd_DoVerify(string verifyCode)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Uses the same eTelephoneBindAction.DoVerify number as the bind flow, with the
            // pass-action command deciding which flow the server treats it as.
            dic["action"] = ((int)eTelephoneBindAction.DoVerify).ToString();
            dic["verifyCode"] = verifyCode;
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestTelephonePassAction, dic);
        }
        #endregion 

        #region 短信绑定

        /// <summary>
        /// Sends through SendCmd with the session and SDK language, and has no "action" entry.
        /// </summary>
        public static void SendRequestTelephoneBindActionCmd_RequestAreaCode()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            dic["language_code"] = MarsTools.GetSDKLanguage().ToString();
            MarsCmdManager.Instance().SendCmd(eNetCmd_Extended.RequestTelephoneVerifyAreaCode, dic);
        }

        /// <summary>
        /// Carries only the session.
        /// </summary>
        public static void SendRequestTelephoneBindActionCmd_RequestVerifyRule()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            MarsCmdManager.Instance().SendCmd(eNetCmd_Extended.RequestTelephoneVerifyRule, dic);
        }

        #region 自己服务器短信处理
        /// <summary>
        /// Sends the number as given, along with the session and SDK language, under
        /// RequestTelephoneVerifySMSData.
        /// </summary>
        public static void SendRequestTelephoneTestServerSMSContent(string phoneNumber)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["session"] = LoginManager.GetDeviceId();
            dic["telephoneNumber"] = phoneNumber;
            dic["language_code"] = MarsTools.GetSDKLanguage().ToString();
            MarsCmdManager.Instance().SendCmd(eNetCmd_Extended.RequestTelephoneVerifySMSData, dic);
        }
        #endregion

        /// <summary>
        /// Sends an empty dictionary under RequestUploadSessionKey through SendBatchCmd.
        /// </summary>
        public static void SendRequestUploadSessionKeyCmd()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.RequestUploadSessionKey, dic);
        }
        #endregion

        #region UJWeb支付(网页玩)

        /// <summary>
        /// The optional parameters default to "", so every key is present in the request even when
        /// the caller leaves them out.
        /// </summary>
        public static void SendUJWebBillingGetTokenCmd(string nickname, string setid, string redirectno, string lan = "", string ctype = "", string characterid = "", string itemID="", string itemType="", string countryCode="")
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["gameid"] = MarsConfig.Get("gameid").ToString();
            dic["playerid"] = LoginManager.GetPlayerId();
            dic["nickname"] = nickname;
            // devicetype is always "pc", whatever platform the caller runs on.
            dic["devicetype"] = "pc";
            dic["setid"] = setid;
            dic["lan"] = lan;
            dic["ctype"] = ctype;
            dic["redirectno"] = redirectno;
            dic["characterID"] = characterid;
            dic["itemid"] = itemID;
            dic["itemtype"] = itemType;
            dic["countryCode"] = countryCode;
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.UJWEB_BILLING_GETTOKEN, dic);
        }

        #endregion

        #region UJ海外订单列表

        /// <summary>
        /// Asks for the order list through BillingActionV2 with the eBillingAction.QueryOrder
        /// number and the server and character fields.
        /// </summary>
        public static void SendRequestUJOrderListCmd(string serverID, string characterID, string characterName)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)eBillingAction.QueryOrder).ToString();
            dic["serverID"] = serverID;
            dic["characterID"] = characterID;
            dic["characterName"] = characterName;

            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.BillingActionV2, dic);
        }

        #endregion

        #region 通用服务
        /// <summary>
        /// The service type is sent as a decimal string, for example 3 becomes "3". ConsumeToken
        /// below sends the token back under the same WebServiceAction command.
        /// </summary>
        public static void WebServiceActionCmd_CreateToken(int serviceType)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)(eWebServiceAction.CreateToken)).ToString();
            dic["serviceType"] = serviceType.ToString();

            //发送服务器
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.WebServiceAction, dic);
        }

        /// <summary>
        /// Sends the token unchanged with the ConsumeToken action number and the fixed "lang"
        /// value.
        /// </summary>
        public static void WebServiceActionCmd_ConsumeToken(string token)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["action"] = ((int)(eWebServiceAction.ConsumeToken)).ToString();
            dic["token"] = token;
            dic["lang"] = "41";
            //发送服务器
            MarsCmdManager.Instance().SendBatchCmd(eNetCmd_Extended.WebServiceAction, dic);
        }
        #endregion
    }
}
