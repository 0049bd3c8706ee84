/// <summary>
/// Subject kinds as integers: ON_LOAD_INFO_REPLY is fixed at 101, and every other name copies a
/// CyroRo.Net.Shared_eSubjectKind value, so a cast from that type lands on the same number.
/// </summary>
public enum eSubjectKind
{
    ON_LOAD_INFO_REPLY = 101,

    // The account SDK's subject kinds: its subjects notify CyroRo.Net.Shared_eSubjectKind values,
    // which reach observers converted to these.
    login = CyroRo.Net.Shared_eSubjectKind.OnLoginReply,
    RequestLoginReplyNotify = CyroRo.Net.Shared_eSubjectKind.SimulateToken_gotLoginToken,
    serv_err = CyroRo.Net.Shared_eSubjectKind.ServiceError_code,
    RequestHashAccountIdReplyNotify = CyroRo.Net.Shared_eSubjectKind.RequestHashedAccountIdReply,
    RequestError = CyroRo.Net.Shared_eSubjectKind.RequestHashedAccountIdErrorReply,
    /// <summary>
    /// bind_sns and RequestBindPlatformNotify share one value, so they compare equal and either
    /// name may print for it.
    /// </summary>
    bind_sns = CyroRo.Net.Shared_eSubjectKind.RequestBindPlatformReply,
    RequestBindPlatformNotify = CyroRo.Net.Shared_eSubjectKind.RequestBindPlatformReply,
    modifyPlayerIdPwd = CyroRo.Net.Shared_eSubjectKind.ModifyPlayerIdPasswordReply,
    request_set_nickname_reply = CyroRo.Net.Shared_eSubjectKind.RequestSetNicknameReply,
}
