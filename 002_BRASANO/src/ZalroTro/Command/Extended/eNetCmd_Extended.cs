/*
 * Extended network command ids with explicit values, followed by aliases that name the reply ids.
 * Only the numbers matter, not the order of declaration, so members need not be sorted. Some
 * numbers also occur in eNetCmd_Shared, either as the same command
 * (RequestExistedHashedAccountIdBySns 132) or as a different one (61 is GiftCodeAction here but
 * EnterRedeemCode there), so an int id must be read against the right enum.
 */
namespace ZalroTro.Command.Extended
{
    public enum eNetCmd_Extended
    {
        // extended begin
        RequestSettings = 11,
        /// <summary>
        /// Replies here take the request id plus one, as 11 to 12; the mobile mail ids 80 to 84 and
        /// every id from 121 on instead append a 1, as 80 to 801 and 121 to 1211.
        /// </summary>
        RequestSettings_reply = 12,
        GiftCodeAction = 61,
        GiftCodeAction_reply = 62,
        BillingActionV2 = 67,
        BillingActionV2_reply = 68,

        RequestPlayerBindSnsData = 73,
        RequestPlayerBindSnsData_reply = 74,
        
        UJWEB_BILLING_GETTOKEN = 86,
        UJWEB_BILLING_GETTOKEN_REPLY = 87,
        RequestTelephoneVerifyStatus = 88,
        RequestTelephoneVerifyStatus_reply = 89,
        RequestTelephoneBindAction = 90,
        RequestTelephoneBindAction_reply = 91,
        RequestTelephonePassAction = 92,
        RequestTelephonePassAction_reply = 93,
        RequestUploadSessionKey = 94,
        RequestUploadSessionKey_reply = 95,
        RequestPlayerInfos = 98,
        RequestPlayerInfos_reply = 99,
        /// <summary>
        /// Declared after 98 but valued 80; the explicit value, not the position, sets the id.
        /// </summary>
        RequestMobileMailAccount = 80,
        RequestMobileMailAccount_reply = 801,
        RequestMobileMailAccountbySns = 81,
        RequestMobileMailAccountbySns_reply = 811,
        LoginByMobileMailAccount = 82,
        LoginByMobileMailAccount_reply = 821,
        ForgotMobileMailAccount = 83,
        ForgotMobileMailAccount_reply = 831,
        ModifyMobileMailAccountPassword = 84,
        ModifyMobileMailAccountPassword_reply = 841,
        SteamAction = 105,
        SteamAction_reply = 106,
        RequestAskUserRuleStatus = 107,
        RequestAskUserRuleStatus_reply = 108,
        RequestTelephoneLoginAction = 109,
        RequestTelephoneLoginAction_reply = 110,

        RequestMailBindAction = 121,
        RequestMailBindAction_reply = 1211,
        RequestMailVerifyStatus = 122,
        RequestMailVerifyStatus_reply = 1221,
        RequestTelephoneVerifyAreaCode = 123,
        RequestTelephoneVerifyAreaCode_reply = 1231,

        RequestResetAccount = 126,
        RequestResetAccount_reply = 1261,

        RequestTelephoneVerifyRule = 127,
        RequestTelephoneVerifyRule_reply = 1271,

        RequestTelephoneVerifySMSData = 128,
        RequestTelephoneVerifySMSData_reply = 1281,

        RequestObdeNixMailBindAction = 129,
        RequestObdeNixMailBindAction_reply = 1291,
        RequestObdeNixMailVerifyStatus = 130,
        RequestObdeNixMailVerifyStatus_reply = 1301,

        RequestMailContentData = 131,
        /// <summary>
        /// Named without the _reply suffix, yet it follows the same scheme: 131 with a 1 appended,
        /// 1311.
        /// </summary>
        RequestMailContentDataReply = 1311,

        RequestExistedHashedAccountIdBySns = 132,
        RequestExistedHashedAccountIdBySns_reply = 1321,

        WebServiceAction = 133,
        WebServiceAction_reply = 1331,

        RequestRegretResetAccount = 134,
        RequestRegretResetAccount_reply = 1341,
        // extended end
        DmmAction = 300,
        DmmAction_reply = 301,

        /// <summary>
        /// 999 is also reached through the CLIENT_MESSAGE alias below.
        /// </summary>
        Reply_Client_Message = 999,
        // Reply ids under the names the reply handlers and MarsCmdManager use.
        ASK_USER_RULE_STATUS = RequestAskUserRuleStatus_reply,
        /// <summary>
        /// Resolves to 68, the BillingActionV2 reply, while eNetCmd_Shared puts BillingAction_reply
        /// at 60.
        /// </summary>
        BILLING_ACTION = BillingActionV2_reply,
        CLIENT_MESSAGE = Reply_Client_Message,
        FORGOT_MOBILE_MAIL_ACCOUNT = ForgotMobileMailAccount_reply,
        GIFT_CODE_ACTION = GiftCodeAction_reply,
        LOGIN_BY_MOBILE_MAIL_ACCOUNT = LoginByMobileMailAccount_reply,
        MODIFY_MOBILE_MAIL_ACCOUNT_PASSWORD = ModifyMobileMailAccountPassword_reply,
        REGRET_RESET_ACCOUNT = RequestRegretResetAccount_reply,
        /// <summary>
        /// Resolves to 1321, the RequestExistedHashedAccountIdBySns reply, which eNetCmd_Shared
        /// also declares.
        /// </summary>
        REQUEST_HASHED_ACCOUNT_ID = RequestExistedHashedAccountIdBySns_reply,
        REQUEST_MAIL_BIND_ACTION = RequestMailBindAction_reply,
        REQUEST_MAIL_CONTENT_DATA = RequestMailContentDataReply,
        REQUEST_MAIL_VERIFY_STATUS = RequestMailVerifyStatus_reply,
        REQUEST_MARS_BIND_SNS_DATA = RequestPlayerBindSnsData_reply,
        REQUEST_MOBILE_MAIL_ACCOUNT = RequestMobileMailAccount_reply,
        REQUEST_OBDENIX_MAIL_BIND_ACTION = RequestObdeNixMailBindAction_reply,
        REQUEST_OBDENIX_MAIL_VERIFY_STATUS = RequestObdeNixMailVerifyStatus_reply,
        REQUEST_RESET_ACCOUNT = RequestResetAccount_reply,
        REQUEST_SETTINGS = RequestSettings_reply,
        REQUEST_TELEPHONE_BIND_ACTION = RequestTelephoneBindAction_reply,
        REQUEST_TELEPHONE_LOGIN_ACTION = RequestTelephoneLoginAction_reply,
        REQUEST_TELEPHONE_PASS_ACTION = RequestTelephonePassAction_reply,
        /// <summary>
        /// Resolves to 1281, the RequestTelephoneVerifySMSData reply.
        /// </summary>
        REQUEST_TELEPHONE_TEST_SERVER_SMSCONTENT = RequestTelephoneVerifySMSData_reply,
        REQUEST_TELEPHONE_VERIFY_AREA_CODE_ACTION = RequestTelephoneVerifyAreaCode_reply,
        REQUEST_TELEPHONE_VERIFY_RULE_ACTION = RequestTelephoneVerifyRule_reply,
        REQUEST_TELEPHONE_VERIFY_STATUS = RequestTelephoneVerifyStatus_reply,
        REQUEST_UPLOAD_SESSION_KEY = RequestUploadSessionKey_reply,
        STEAM_ACTION = SteamAction_reply,
        UJ_WEB_BILLING_GET_TOKEN = UJWEB_BILLING_GETTOKEN_REPLY,
        WEB_SERVICE_ACTION = WebServiceAction_reply,

    }
}
