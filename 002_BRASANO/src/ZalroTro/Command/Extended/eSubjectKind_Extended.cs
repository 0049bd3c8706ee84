/*
 * Subject kinds for extended replies, numbered from 101 as a series apart from the command ids:
 * BillingActionV2Reply is 101 here, while its command reply is 68.
 */
namespace ZalroTro.Command.Extended
{
    public enum eSubjectKind_Extended
    {
        BillingActionV2Reply = 101,
        RequestTelephoneVerifyStatusReply = 102,
        RequestTelephoneBindActionReply = 103,
        RequestTelephonePassActionReply = 104,
        RequestMobileMailAccountReply = 105,
        LoginByMobileMailAccountReply = 106,
        ForgotMobileMailAccountReply = 107,
        ModifyMobileMailAccountPasswordReply = 108,
        HostInfoActionReply = 109,
    }
}
