public enum eNetCmd
{
    NC_LOAD_INFO = 101,
    /// <summary>
    /// The reply number is the request number with 1 appended: 101 becomes 1011.
    /// </summary>
    NC_LOAD_INFO_REPLY = 1011,

    // The account SDK's reply subjects (NetReplyCollect), keyed by the "reply" number of a server row, which
    // Main and LoginManagerNetworkAgent look up under eNetCmd_Shared's *_reply names. BatchCommand is also
    // the batch's own "cmd" (NetMgr), so it keeps the request number.
    SendLogToClient = CyroRo.Net.eNetCmd_Shared.SendLogToClient,
    RequestBindPlatform = CyroRo.Net.eNetCmd_Shared.RequestBindPlatform_reply,
    RequestUnBindPlatform = CyroRo.Net.eNetCmd_Shared.RequestUnBindPlatform_reply,
    RequestHashedAccountId = CyroRo.Net.eNetCmd_Shared.RequestHashedAccountId_reply,
    RequestHashedAccountIdByPlayerId = CyroRo.Net.eNetCmd_Shared.RequestHashedAccountIdByPlayerId_reply,
    SimulateToken = CyroRo.Net.eNetCmd_Shared.SimulateToken_reply,
    Login = CyroRo.Net.eNetCmd_Shared.Login_reply,
    BatchCommand = CyroRo.Net.eNetCmd_Shared.BatchCommand,
    GmInstruction = CyroRo.Net.eNetCmd_Shared.GmInstruction_reply,
    ServiceError = CyroRo.Net.eNetCmd_Shared.ServiceError_reply,
    ModifyPlayerIdPassword = CyroRo.Net.eNetCmd_Shared.ModifyPlayerIdPassword_reply,
    Request_SetNickname = CyroRo.Net.eNetCmd_Shared.RequestSetNickname_reply,
}
