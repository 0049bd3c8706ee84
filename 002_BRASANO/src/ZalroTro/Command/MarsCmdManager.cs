/*
 * Registers one reply handler object per extended server command code with NetReplyCollect, and
 * builds outgoing commands from string dictionaries. Instance() creates a single shared manager on
 * first use, and it is the constructor that fills the reply table. Each send fills a CmdDeliver or
 * BatchCmdDeliver inside a using block: the dictionary is copied into the deliverer's JsonSet
 * field by field, and the deliverer is disposed when the block ends. A batch send first needs a
 * login session and passkey from LoginManager and places them under session and keys, ahead of the
 * caller's fields.
 */
using System.Collections.Generic;
using CyroRo.Login;
using CyroRo.Net;
using CyroRo.Utils;
using ZalroTro.Command.Reply;
using ZalroTro.Command.Extended;
using ZalroTro.Command.Reply.Resolver;

namespace ZalroTro.Command
{
    /// <summary>
    /// ZalroTro交互指令
    /// </summary>
    public class MarsCmdManager
    {
        /// <summary>
        /// Shared instance; it stays null until the first Instance() call creates it.
        /// </summary>
        static MarsCmdManager mInstance;
        
        public static MarsCmdManager Instance()
        {
            // The first call builds the manager, which also runs every handler registration in the
            // constructor; later calls return the same object.
            if(mInstance== null)
            {
                mInstance = new MarsCmdManager();
            }

            return mInstance;
        }

        /// <summary>
        /// Each line keys a handler object by the integer value of its eNetCmd_Extended code. A new
        /// extended reply needs its own line here to get a handler through this table. Each
        /// constructor call creates a fresh handler instance per code.
        /// </summary>
        public MarsCmdManager()
        {           
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.BILLING_ACTION, new BillingActionV2Reply() );
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.UJ_WEB_BILLING_GET_TOKEN, new UJWebBillingGetTokenReply() );
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_UPLOAD_SESSION_KEY, new RequestUploadSessionKeyReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_TELEPHONE_VERIFY_STATUS, new RequestTelephoneVerifyStatusReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_TELEPHONE_BIND_ACTION, new RequestTelephoneBindActionReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_TELEPHONE_PASS_ACTION, new RequestTelephonePassActionReply());

			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_TELEPHONE_VERIFY_AREA_CODE_ACTION, new RequestTelephoneVerifyAreaCodeActionReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_TELEPHONE_VERIFY_RULE_ACTION, new RequestTelephoneVerifyRuleActionReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_TELEPHONE_TEST_SERVER_SMSCONTENT, new Reply_RequestTelephoneTestServerSMSContent());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.LOGIN_BY_MOBILE_MAIL_ACCOUNT, new LoginByMobileMailAccountReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_MOBILE_MAIL_ACCOUNT, new RequestMobileMailAccountReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.MODIFY_MOBILE_MAIL_ACCOUNT_PASSWORD, new ModifyMobileMailAccountPasswordReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.FORGOT_MOBILE_MAIL_ACCOUNT, new ForgotMobileMailAccountReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.STEAM_ACTION, new SteamActionReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_TELEPHONE_LOGIN_ACTION, new RequestTelephoneLoginActionReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.ASK_USER_RULE_STATUS, new AskUserRuleStatusReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_MAIL_VERIFY_STATUS, new RequestMailVerifyStatusReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_MAIL_BIND_ACTION, new RequestMailBindActionReply());

			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_MAIL_CONTENT_DATA, new Reply_RequestMailContentData());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_RESET_ACCOUNT, new RequestResetAccountReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_OBDENIX_MAIL_VERIFY_STATUS, new RequestObdeNixMailVerifyStatusReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_OBDENIX_MAIL_BIND_ACTION, new RequestObdeNixMailBindActionReply());

			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_SETTINGS, new RequestSettingsReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REQUEST_MARS_BIND_SNS_DATA, new RequestPlayerBindSnsDataReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.GIFT_CODE_ACTION, new GiftCodeActionReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.WEB_SERVICE_ACTION, new WebServiceActionReply());
			NetReplyCollect.AddSubjectReply((int)eNetCmd_Extended.REGRET_RESET_ACCOUNT, new RequestRegretResetAccountReply());

			// 系統指令
			NetReplyCollect.AddSubjectReply((int)ZalroTro.Command.Extended.eNetCmd_Extended.CLIENT_MESSAGE, new ReplyClientMessage());

		}

        /// <summary>
        /// 送出指令
        /// </summary>
        /// <param name="cmd">Cmd.</param>
        /// <param name="dataDic">Data dic.</param>
        public void SendCmd(eNetCmd_Shared cmd, Dictionary<string, string> dataDic)
        {
            // Keys are copied into a list, and each one is written into JsonSet inside the using
            // block, so every field is set before the deliverer is disposed. An empty dictionary
            // still creates and disposes a deliverer with no caller fields. A null dictionary
            // throws at dataDic.Keys, and the using block still disposes the deliverer as the
            // exception leaves.
            using (CmdDeliver cmdDeliver = new CmdDeliver(cmd))
            {
                List<string> keys = new List<string>(dataDic.Keys);
                keys.ForEach((string key) =>
                {
                    cmdDeliver.JsonSet[key] = dataDic[key];
                });
            }
        }

        /// <summary>
        /// 送出指令
        /// </summary>
        /// <param name="cmd">Cmd.</param>
        /// <param name="dataDic">Data dic.</param>
        public void SendCmd(eNetCmd_Extended cmd, Dictionary<string, string> dataDic)
        {
            // Same steps as the eNetCmd_Shared overload; only the enum type passed to CmdDeliver
            // differs.
            using (CmdDeliver cmdDeliver = new CmdDeliver(cmd))
            {
                List<string> keys = new List<string>(dataDic.Keys);
                keys.ForEach((string key) =>
                {
                    cmdDeliver.JsonSet[key] = dataDic[key];
                });
            }
        }

        /// <summary>
        /// 送出批量指令
        /// </summary>
        /// <param name="cmd">Cmd.</param>
        /// <param name="dataDic">Data dic.</param>
        public void SendBatchCmd(eNetCmd_Shared cmd, Dictionary<string, string> dataDic)
        {

            // This guard runs before any deliverer is created. An empty session, or a passkey
            // whose length is 0 or 1, logs an error and sends nothing, and the caller gets no
            // error back. For example, a passkey of length 1 is rejected and one of length 2
            // passes.
            if (LoginManager.GetConnSession().Length <= 0 || LoginManager.GetConnPasskey().Length <= 1)
            {
                UnityEngine.Debug.LogError("Missing login session or passkey, please login/re-login");
                return;
            }

            using (BatchCmdDeliver cmdDeliver = new BatchCmdDeliver(cmd))
            {
                // session and keys are written before the caller's fields, so a caller key with
                // the same name is assigned after them. The passkey is checked through
                // GetConnPasskey but stored through GetJsonConnPasskey.
                cmdDeliver.JsonSet["session"] = LoginManager.GetConnSession();
                cmdDeliver.JsonSet["keys"] = LoginManager.GetJsonConnPasskey();

                List<string> keys = new List<string>(dataDic.Keys);
                keys.ForEach((string key) =>
                {
                    cmdDeliver.JsonSet[key] = dataDic[key];
                });
            }
        }
        /// <summary>
        /// 送出批量指令
        /// </summary>
        /// <param name="cmd">Cmd.</param>
        /// <param name="dataDic">Data dic.</param>
        public void SendBatchCmd(eNetCmd_Extended cmd, Dictionary<string, string> dataDic)
        {

            // Same session and passkey guard as the eNetCmd_Shared overload, applied before a
            // BatchCmdDeliver is built.
            if (LoginManager.GetConnSession().Length <= 0 || LoginManager.GetConnPasskey().Length <= 1)
            {
                UnityEngine.Debug.LogError("Missing login session or passkey, please login/re-login");
                return;
            }

            using (BatchCmdDeliver cmdDeliver = new BatchCmdDeliver(cmd))
            {
                // Same field order as the other batch overload: login fields first, the caller's
                // fields after.
                cmdDeliver.JsonSet["session"] = LoginManager.GetConnSession();
                cmdDeliver.JsonSet["keys"] = LoginManager.GetJsonConnPasskey();

                List<string> keys = new List<string>(dataDic.Keys);
                keys.ForEach((string key) =>
                {
                    cmdDeliver.JsonSet[key] = dataDic[key];
                });
            }
        }
    }
}
