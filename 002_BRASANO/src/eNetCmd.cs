public enum eNetCmd
{
    NC_LOAD_INFO = 101,
    /// <summary>
    /// The reply number is the request number with 1 appended: 101 becomes 1011.
    /// </summary>
    NC_LOAD_INFO_REPLY = 1011,

    // The account SDK's commands, as CyroRo.Net.eNetCmd_Shared numbers them.
    SendLogToClient = (int)CyroRo.Net.eNetCmd_Shared.SendLogToClient,
    RequestBindPlatform = (int)CyroRo.Net.eNetCmd_Shared.RequestBindPlatform,
    RequestUnBindPlatform = (int)CyroRo.Net.eNetCmd_Shared.RequestUnBindPlatform,
    RequestHashedAccountId = (int)CyroRo.Net.eNetCmd_Shared.RequestHashedAccountId,
    RequestHashedAccountIdByPlayerId = (int)CyroRo.Net.eNetCmd_Shared.RequestHashedAccountIdByPlayerId,
    SimulateToken = (int)CyroRo.Net.eNetCmd_Shared.SimulateToken,
    Login = (int)CyroRo.Net.eNetCmd_Shared.Login,
    BatchCommand = (int)CyroRo.Net.eNetCmd_Shared.BatchCommand,
    GmInstruction = (int)CyroRo.Net.eNetCmd_Shared.GmInstruction,
    ServiceError = (int)CyroRo.Net.eNetCmd_Shared.ServiceError_reply,
    ModifyPlayerIdPassword = (int)CyroRo.Net.eNetCmd_Shared.ModifyPlayerIdPassword,
    Request_SetNickname = (int)CyroRo.Net.eNetCmd_Shared.RequestSetNickname,
}
