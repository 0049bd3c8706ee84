/*
 * Two enums for the network layer. Shared_eSubjectKind counts reply subjects upward from 1 and
 * fixes Total at 100. NetErrorType lists the kinds of failure.
 */
using System.IO.Compression;

namespace CyroRo.Net
{
    public enum Shared_eSubjectKind
    {
        /// <summary>
        /// Counting from 1 puts OnLoginReply at 2 and RequestSetNicknameReply at 15, well below
        /// Total.
        /// </summary>
        SimulateToken_gotLoginToken = 1,
        OnLoginReply,
        OnBatchCommandReply,
        ServiceError_code,
        RequestHashedAccountIdReply,
        RequestHashedAccountIdErrorReply,
        RequestBindPlatformReply,
        GetGoodsInfoReply,
        BillingActionReply,
        BillingActionV2Reply,
        EnterRedeemCodeReply,
        RegisterPushServiceIdReply,
        ModifyPlayerIdPasswordReply,
        RequestHashedAccountIdByPlayerIdAndPasswordReply,
        RequestSetNicknameReply,
        //last value must be total,
        Total = 100
    }

    public enum NetErrorType
    {
        /// <summary>
        /// NULL is 0, the default value of the enum.
        /// </summary>
        NULL,
        ON_NET_REPLY_ERROR,
        UNKNOWN_CMD,
        UNKNOWN_REPLY,
        CONNECT_FAIL,
        CONNECT_FAIL_HOST,
        CONNECT_FAIL_404,
        TIME_OUT,
        NO_NETWORK
    }
}
