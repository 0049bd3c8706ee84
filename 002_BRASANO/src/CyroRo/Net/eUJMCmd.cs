namespace CyroRo.Net
{
    /// <summary>
    /// The reply ids that the shared reply handlers expect in a reply's "reply" field.
    /// </summary>
    public enum eUJMCmd
    {
        SIMULATE_TOKEN_REPLY = eNetCmd_Shared.SimulateToken_reply,
        USER_LOGIN_REPLY = eNetCmd_Shared.Login_reply,
        SERVICE_ERROR_REPLY = eNetCmd_Shared.ServiceError_reply,
        REQUEST_BIND_PLATFORM_REPLY = eNetCmd_Shared.RequestBindPlatform_reply,
        REQUEST_HASHED_ACCOUNTID_REPLY = eNetCmd_Shared.RequestHashedAccountId_reply,
        REQUEST_HASHED_ACCOUNTID_BY_PLAYERID_REPLY = eNetCmd_Shared.RequestHashedAccountIdByPlayerId_reply,
        MODIFY_PLAYER_ID_PASSWORD_REPLY = eNetCmd_Shared.ModifyPlayerIdPassword_reply,
        REQUEST_SET_NICKNAME_REPLY = eNetCmd_Shared.RequestSetNickname_reply,
    }
}
