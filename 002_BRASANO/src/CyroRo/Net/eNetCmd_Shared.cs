/*
 * Shared network command ids with explicit values. A request is usually followed by its reply at
 * the next number, as Login 48 and Login_reply 49, so a new member needs an unused number.
 */
namespace CyroRo.Net
{
    public enum eNetCmd_Shared
    {
        SendLogToServer = 30,
        SendLogToClient = 31,
        RequestBindPlatform = 36,
        RequestBindPlatform_reply = 37,
        RequestUnBindPlatform = 38,
        RequestUnBindPlatform_reply = 39,
        RequestHashedAccountId = 40,
        RequestHashedAccountIdBySns = 41,
        RequestHashedAccountId_reply = 42,
        /// <summary>
        /// Its reply is 45, not 44, because 44 belongs to LoginByHashedAccountId.
        /// </summary>
        RequestHashedAccountIdByPlayerId = 43,
        LoginByHashedAccountId = 44,
        RequestHashedAccountIdByPlayerId_reply = 45,
        SimulateToken = 46,
        SimulateToken_reply = 47,
        Login = 48,
        Login_reply = 49,
        BatchCommand = 50,
        BatchCommand_reply = 51,
        VerifyDesignVersion = 52,
        VerifyDesignVersion_reply = 53,
        GmInstruction = 54,
        GmInstruction_reply = 55,
        ServiceError_reply = 56,
        /// <summary>
        /// Alias of ServiceError_reply, so both names mean 56 and cannot both appear as case labels
        /// in one switch.
        /// </summary>
        onServiceError = ServiceError_reply,
        GetGoodsList = 57,
        GetGoodsList_reply = 58,
        BillingAction = 59,
        BillingAction_reply = 60,
        EnterRedeemCode = 61,
        EnterRedeemCode_reply = 62,
        GetWebviewUjToken = 63,
        GetWebviewUjToken_reply = 64,
        RegisterPushServiceId = 65,
        RegisterPushServiceId_reply = 66,
        RequestHashedAccountIdV2 = 69,
        ModifyPlayerIdPassword = 70,
        ModifyPlayerIdPassword_reply = 71,
        RequestHashedAccountIdBySnsV2 = 72,
        /// <summary>
        /// Total is 100 but later members run past it, so it does not bound the ids.
        /// </summary>
        Total = 100,
        RequestSetNickname = 101,
        RequestSetNickname_reply = 102,
        RequestExistedHashedAccountIdBySns = 132,
        RequestExistedHashedAccountIdBySns_reply = 1321,
    }
}
