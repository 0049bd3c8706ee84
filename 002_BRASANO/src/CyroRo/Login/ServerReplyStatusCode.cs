/*
 * Holds a separate set of reply codes, 1–7 plus 190, none of which equals a value in
 * ServerReplyStatus.
 */
namespace CyroRo.Login
{
    public class ServerReplyStatusCode
    {
        public const int STATUS_GET_PASSWORD_ENTITY_FAIL = 1;
        public const int STATUS_CHECK_PASSWORD_FAIL = 2;
        public const int STATUS_BLOCKED_TEMPORARILY = 3;

        //421001X(4:表示客户端的错误,210011:表示LoginByHashedAccountId命令返回的错误)
        public const int STATUS_PARAM_ERROR = 4;
        public const int STATUS_AUTH_FAIL = 5;

        public const int STATUS_ACCOUNT_IS_LOCKED = 6;
        public const int STATUS_ACCOUNT_IS_RESET = 7;
        //单独处理facebook账号未授权错误(需要弹起页面)
        public const int STATUS_FACEBOOK_NOT_AUTH = 190;
    }
}
