namespace CyroRo.Net
{
    /// <summary>
    /// The service-error codes that the service-error reply acts on, under the names it uses for
    /// them (the numbers are ServerErrCode's).
    /// </summary>
    public static class ReplyCode
    {
        public const int REQUIRE_UPDATE = ServerErrCode.StaticTable_Error;
        public const int USER_NOT_FOUND = ServerErrCode.Login_PlayerIdNotFound;
        public const int SERVER_BUSY = ServerErrCode.Server_Maintain;
        public const int CHANGE_PSW_VERSION = ServerErrCode.PasswordModified;
        public const int BAD_SESSION = ServerErrCode.Session_Illegal;
        public const int RE_LOGIN = ServerErrCode.Session_TimeOut;
        public const int PASSKEY_WRONG = ServerErrCode.Session_PasskeyFail;
        public const int DELETED = ServerErrCode.Login_AccountIsReset;
    }
}
